/*
 * Resolves handset capabilities for DoCoMo and MIB user agents through a tree of matching steps
 * that all work on ASP.NET's HttpBrowserCapabilities. Each method reads one string from the
 * Capabilities dictionary and tests it with a RegexWorker pattern; on a miss it returns false
 * without writing anything. On a hit it stores capability strings and may call child steps, and
 * where children are chained the first one that returns true ends the chain. The dictionary is the
 * only shared state: identity steps copy captured names and versions into _support_ keys, and
 * later steps test those keys. So a step that reads a _support_ key must run after the step that
 * writes it. The exact-code model methods at the top read the model code that the DoCoMo 2.x
 * identity step writes, and each sets image, video, cookie and XHTML rendering entries for one
 * handset.
 */
namespace ASP {
    using System.Collections.Specialized;
    using System.Collections;
    using System.Web.Configuration;
    using System.Web;
    using System.Web.UI;

    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        /// <summary>
        /// Applies the capability set for model N09A3. It tests _support_mobileDeviceModel, which
        /// the DoCoMo 2.x identity method further down fills from its DeviceName capture, so that
        /// key has to be written before this runs.
        /// </summary>
        private bool Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_n09a3_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Every method in this class reads and writes this same Capabilities dictionary of
            // browserCaps, and later steps see values only through it.
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            // The cast assumes the stored value is a string, which holds here because every write
            // in this class stores either string literals or worker template results.
            string value = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern is anchored at both ends, so it matches only the exact code: N09A30 and
            // XN09A3 both fail. Unlike the identity patterns further down, it carries no (?i)
            // flag.
            bool match = worker.ProcessRegex(value, @"^N09A3$");
            // On a miss the method returns before any write, which leaves the dictionary unchanged
            // so that the caller can try another branch.
            if (!match) {
                return false;
            }
            // This is the full set: BMP, GIF, JPEG and PNG images plus 3GPP and MPEG-4 video. Each
            // value is the string "true", not a boolean.
            caps[@"AcceptsImageBmp"] = @"true";
            caps[@"AcceptsImageGif"] = @"true";
            caps[@"AcceptsImageJpeg"] = @"true";
            caps[@"AcceptsImagePng"] = @"true";
            caps[@"AcceptsVideo3gpp"] = @"true";
            caps[@"AcceptsVideoMpeg4"] = @"true";
            // Keys that this method does not write keep whatever value an earlier step gave them.
            // Only the keys listed here are overwritten.
            caps[@"browser"] = @"DoCoMo";
            caps[@"cookies"] = @"true";
            caps[@"IsSslSupported"] = @"true";
            // Every model method in this class sets the same rendering pair, XHTML Basic served as
            // application/xhtml+xml, so the models differ only in their media, cookie and SSL
            // entries.
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            // True tells the caller that this model matched and that its entries are now in caps.
            return true;
        }

        /// <summary>
        /// Same shape as N09A3 but with the reduced set: GIF and JPEG, the browser name, SSL and
        /// the rendering pair. It writes no cookies, BMP, PNG or video keys.
        /// </summary>
        private bool Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_p01a_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact code only, so P01A3 or P01B falls through to false here.
            bool match = worker.ProcessRegex(value, @"^P01A$");
            if (!match) {
                return false;
            }
            // Only GIF and JPEG are marked accepted. Any AcceptsImagePng value already present is
            // left as it was rather than being cleared.
            caps[@"AcceptsImageGif"] = @"true";
            caps[@"AcceptsImageJpeg"] = @"true";
            caps[@"browser"] = @"DoCoMo";
            caps[@"IsSslSupported"] = @"true";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            return true;
        }

        /// <summary>
        /// Reduced set identical to P01A, keyed on the exact code P02A.
        /// </summary>
        private bool Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_p02a_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(value, @"^P02A$");
            if (!match) {
                return false;
            }
            caps[@"AcceptsImageGif"] = @"true";
            caps[@"AcceptsImageJpeg"] = @"true";
            caps[@"browser"] = @"DoCoMo";
            caps[@"IsSslSupported"] = @"true";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            return true;
        }

        /// <summary>
        /// Reduced set identical to P01A, keyed on the exact code P03A.
        /// </summary>
        private bool Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_p03a_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(value, @"^P03A$");
            if (!match) {
                return false;
            }
            caps[@"AcceptsImageGif"] = @"true";
            caps[@"AcceptsImageJpeg"] = @"true";
            caps[@"browser"] = @"DoCoMo";
            caps[@"IsSslSupported"] = @"true";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            return true;
        }

        /// <summary>
        /// Reduced set identical to P01A, keyed on the exact code P04A.
        /// </summary>
        private bool Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_p04a_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(value, @"^P04A$");
            if (!match) {
                return false;
            }
            caps[@"AcceptsImageGif"] = @"true";
            caps[@"AcceptsImageJpeg"] = @"true";
            caps[@"browser"] = @"DoCoMo";
            caps[@"IsSslSupported"] = @"true";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            return true;
        }

        /// <summary>
        /// Reduced set identical to P01A, keyed on the exact code P05A.
        /// </summary>
        private bool Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_p05a_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(value, @"^P05A$");
            if (!match) {
                return false;
            }
            caps[@"AcceptsImageGif"] = @"true";
            caps[@"AcceptsImageJpeg"] = @"true";
            caps[@"browser"] = @"DoCoMo";
            caps[@"IsSslSupported"] = @"true";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            return true;
        }

        /// <summary>
        /// Reduced set identical to P01A, keyed on the exact code P06A.
        /// </summary>
        private bool Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_p06a_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(value, @"^P06A$");
            if (!match) {
                return false;
            }
            caps[@"AcceptsImageGif"] = @"true";
            caps[@"AcceptsImageJpeg"] = @"true";
            caps[@"browser"] = @"DoCoMo";
            caps[@"IsSslSupported"] = @"true";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            return true;
        }

        /// <summary>
        /// P07A gets the full media and cookie set even though its code has no trailing 3. Because
        /// ^P07A$ does not match P07A3, that code is handled by the separate method that follows.
        /// </summary>
        private bool Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_p07a_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Example: a model value of P07A matches here, while P07A3 fails because $ requires
            // the string to end right after the A.
            bool match = worker.ProcessRegex(value, @"^P07A$");
            if (!match) {
                return false;
            }
            caps[@"AcceptsImageBmp"] = @"true";
            caps[@"AcceptsImageGif"] = @"true";
            caps[@"AcceptsImageJpeg"] = @"true";
            caps[@"AcceptsImagePng"] = @"true";
            caps[@"AcceptsVideo3gpp"] = @"true";
            caps[@"AcceptsVideoMpeg4"] = @"true";
            caps[@"browser"] = @"DoCoMo";
            caps[@"cookies"] = @"true";
            caps[@"IsSslSupported"] = @"true";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            return true;
        }

        /// <summary>
        /// Full set for the exact code P07A3, with the same entries as P07A and N09A3.
        /// </summary>
        private bool Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_p07a3_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(value, @"^P07A3$");
            if (!match) {
                return false;
            }
            caps[@"AcceptsImageBmp"] = @"true";
            caps[@"AcceptsImageGif"] = @"true";
            caps[@"AcceptsImageJpeg"] = @"true";
            caps[@"AcceptsImagePng"] = @"true";
            caps[@"AcceptsVideo3gpp"] = @"true";
            caps[@"AcceptsVideoMpeg4"] = @"true";
            caps[@"browser"] = @"DoCoMo";
            caps[@"cookies"] = @"true";
            caps[@"IsSslSupported"] = @"true";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            return true;
        }

        /// <summary>
        /// Full set for the exact code P08A3.
        /// </summary>
        private bool Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_p08a3_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(value, @"^P08A3$");
            if (!match) {
                return false;
            }
            caps[@"AcceptsImageBmp"] = @"true";
            caps[@"AcceptsImageGif"] = @"true";
            caps[@"AcceptsImageJpeg"] = @"true";
            caps[@"AcceptsImagePng"] = @"true";
            caps[@"AcceptsVideo3gpp"] = @"true";
            caps[@"AcceptsVideoMpeg4"] = @"true";
            caps[@"browser"] = @"DoCoMo";
            caps[@"cookies"] = @"true";
            caps[@"IsSslSupported"] = @"true";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            return true;
        }

        /// <summary>
        /// Full set for the exact code P09A3.
        /// </summary>
        private bool Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_p09a3_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(value, @"^P09A3$");
            if (!match) {
                return false;
            }
            caps[@"AcceptsImageBmp"] = @"true";
            caps[@"AcceptsImageGif"] = @"true";
            caps[@"AcceptsImageJpeg"] = @"true";
            caps[@"AcceptsImagePng"] = @"true";
            caps[@"AcceptsVideo3gpp"] = @"true";
            caps[@"AcceptsVideoMpeg4"] = @"true";
            caps[@"browser"] = @"DoCoMo";
            caps[@"cookies"] = @"true";
            caps[@"IsSslSupported"] = @"true";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            return true;
        }

        /// <summary>
        /// Middle set: GIF and JPEG images plus 3GPP and MPEG-4 video, but no BMP, PNG or cookies
        /// entry.
        /// </summary>
        private bool Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_p10a_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(value, @"^P10A$");
            if (!match) {
                return false;
            }
            caps[@"AcceptsImageGif"] = @"true";
            caps[@"AcceptsImageJpeg"] = @"true";
            // The video keys appear here without the cookies key that every full-set model also
            // sets.
            caps[@"AcceptsVideo3gpp"] = @"true";
            caps[@"AcceptsVideoMpeg4"] = @"true";
            caps[@"browser"] = @"DoCoMo";
            caps[@"IsSslSupported"] = @"true";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            return true;
        }

        /// <summary>
        /// Reduced set identical to P01A, keyed on the exact code SH01A.
        /// </summary>
        private bool Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_sh01a_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(value, @"^SH01A$");
            if (!match) {
                return false;
            }
            caps[@"AcceptsImageGif"] = @"true";
            caps[@"AcceptsImageJpeg"] = @"true";
            caps[@"browser"] = @"DoCoMo";
            caps[@"IsSslSupported"] = @"true";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            return true;
        }

        /// <summary>
        /// Reduced set identical to P01A, keyed on the exact code SH02A.
        /// </summary>
        private bool Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_sh02a_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(value, @"^SH02A$");
            if (!match) {
                return false;
            }
            caps[@"AcceptsImageGif"] = @"true";
            caps[@"AcceptsImageJpeg"] = @"true";
            caps[@"browser"] = @"DoCoMo";
            caps[@"IsSslSupported"] = @"true";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            return true;
        }

        /// <summary>
        /// Reduced set identical to P01A, keyed on the exact code SH03A.
        /// </summary>
        private bool Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_sh03a_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(value, @"^SH03A$");
            if (!match) {
                return false;
            }
            caps[@"AcceptsImageGif"] = @"true";
            caps[@"AcceptsImageJpeg"] = @"true";
            caps[@"browser"] = @"DoCoMo";
            caps[@"IsSslSupported"] = @"true";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            return true;
        }

        /// <summary>
        /// Reduced set identical to P01A, keyed on the exact code SH04A.
        /// </summary>
        private bool Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_sh04a_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(value, @"^SH04A$");
            if (!match) {
                return false;
            }
            caps[@"AcceptsImageGif"] = @"true";
            caps[@"AcceptsImageJpeg"] = @"true";
            caps[@"browser"] = @"DoCoMo";
            caps[@"IsSslSupported"] = @"true";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            return true;
        }

        /// <summary>
        /// Full set for the exact code SH05A3. It is the first of three SH codes ending in A3 that
        /// carry cookies and video.
        /// </summary>
        private bool Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_sh05a3_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(value, @"^SH05A3$");
            if (!match) {
                return false;
            }
            caps[@"AcceptsImageBmp"] = @"true";
            caps[@"AcceptsImageGif"] = @"true";
            caps[@"AcceptsImageJpeg"] = @"true";
            caps[@"AcceptsImagePng"] = @"true";
            caps[@"AcceptsVideo3gpp"] = @"true";
            caps[@"AcceptsVideoMpeg4"] = @"true";
            caps[@"browser"] = @"DoCoMo";
            caps[@"cookies"] = @"true";
            caps[@"IsSslSupported"] = @"true";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            return true;
        }

        /// <summary>
        /// Full set for the exact code SH06A3.
        /// </summary>
        private bool Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_sh06a3_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(value, @"^SH06A3$");
            if (!match) {
                return false;
            }
            caps[@"AcceptsImageBmp"] = @"true";
            caps[@"AcceptsImageGif"] = @"true";
            caps[@"AcceptsImageJpeg"] = @"true";
            caps[@"AcceptsImagePng"] = @"true";
            caps[@"AcceptsVideo3gpp"] = @"true";
            caps[@"AcceptsVideoMpeg4"] = @"true";
            caps[@"browser"] = @"DoCoMo";
            caps[@"cookies"] = @"true";
            caps[@"IsSslSupported"] = @"true";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            return true;
        }

        /// <summary>
        /// Full set for the exact code SH07A3.
        /// </summary>
        private bool Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_device_sh07a3_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(value, @"^SH07A3$");
            if (!match) {
                return false;
            }
            caps[@"AcceptsImageBmp"] = @"true";
            caps[@"AcceptsImageGif"] = @"true";
            caps[@"AcceptsImageJpeg"] = @"true";
            caps[@"AcceptsImagePng"] = @"true";
            caps[@"AcceptsVideo3gpp"] = @"true";
            caps[@"AcceptsVideoMpeg4"] = @"true";
            caps[@"browser"] = @"DoCoMo";
            caps[@"cookies"] = @"true";
            caps[@"IsSslSupported"] = @"true";
            caps[@"preferredRenderingMime"] = @"application/xhtml+xml";
            caps[@"preferredRenderingType"] = @"xhtml-basic";
            return true;
        }

        /// <summary>
        /// Extracts the model code from a DoCoMo 2.x identity. It reads _support_deviceIdentity
        /// and, on a match, copies the DeviceName capture into both mobileDeviceModel and
        /// _support_mobileDeviceModel, the key that the exact-code methods above test.
        /// </summary>
        private bool Deviceshim_browser_docomo_major_2_minor_0_manufacturer_docomo_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // (?i) makes the prefix case-insensitive. After "2." comes one digit, then a space or
            // slash, then the name running to the end of the string. For DoCoMo/2.0 N09A3 the
            // capture is N09A3. For DoCoMo/2.0 N09A3(x1) there is no match, because parentheses
            // fall outside the name class and $ requires the end of the string.
            bool match = worker.ProcessRegex(value, @"(?i)DoCoMo/2\.\d[\s/](?'DeviceName'[a-zA-Z0-9\-\+]+)$");
            if (!match) {
                return false;
            }
            // The match runs again on the same capability, so the worker's DeviceName capture
            // comes from this call when the templates below are expanded.
            worker.ProcessRegex(((string)(caps[@"_support_deviceIdentity"])), @"(?i)DoCoMo/2\.\d[\s/](?'DeviceName'[a-zA-Z0-9\-\+]+)$");
            // worker[...] expands the ${DeviceName} template against the last match. The same text
            // is stored under the public key and under the _support_ working key.
            caps[@"mobileDeviceModel"] = worker[@"${DeviceName}"];
            caps[@"_support_mobileDeviceModel"] = worker[@"${DeviceName}"];
            return true;
        }

        /// <summary>
        /// Handles major version 1. It tests _support_majorVersion for exactly 1, then tries minor
        /// 0 and, only if that returns false, minor 1. It returns true once the major matches,
        /// whether or not either minor branch did.
        /// </summary>
        private bool Deviceshim_browser_docomo_major_1_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps[@"_support_majorVersion"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // ^1$ rejects values such as 10 or 1a. The value must already be in the dictionary
            // from an earlier step.
            bool match = worker.ProcessRegex(value, @"^1$");
            if (!match) {
                return false;
            }
            // The minor branches exclude each other because they test ^0$ and ^1$. A minor value
            // such as 2 makes both return false, and no model is set on this path.
            if (!Deviceshim_browser_docomo_major_1_minor_0_seq_1Process(headers, browserCaps)) {
                Deviceshim_browser_docomo_major_1_minor_1_seq_1Process(headers, browserCaps);
            }
            return true;
        }

        /// <summary>
        /// Matches a _support_minorVersion of exactly 0 and hands on to the DoCoMo 1.0 identity
        /// check. It returns true even when that check fails, which stops the major-1 method from
        /// trying minor 1.
        /// </summary>
        private bool Deviceshim_browser_docomo_major_1_minor_0_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps[@"_support_minorVersion"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(value, @"^0$");
            if (!match) {
                return false;
            }
            Deviceshim_browser_docomo_major_1_minor_0_manufacturer_docomo_seq_1Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// Requires DoCoMo anywhere in _support_deviceIdentity, in any letter case, since the
        /// pattern is unanchored. It then extracts the model, trying the separator-terminated form
        /// first and the end-of-string form second.
        /// </summary>
        private bool Deviceshim_browser_docomo_major_1_minor_0_manufacturer_docomo_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(value, @"(?i)DoCoMo");
            if (!match) {
                return false;
            }
            // The order matters. For DoCoMo/1.0/AB12/c10 the first form captures AB12 and the
            // second is skipped. For DoCoMo/1.0/AB12 with nothing after the name, the first form
            // fails for lack of a separator and the second captures AB12 at the end.
            if (!Deviceshim_browser_docomo_major_1_minor_0_manufacturer_docomo_seq_2Process(headers, browserCaps)) {
                Deviceshim_browser_docomo_major_1_minor_0_manufacturer_docomo_seq_3Process(headers, browserCaps);
            }
            return true;
        }

        /// <summary>
        /// Captures the name after DoCoMo/1.x/ up to the first slash, underscore or whitespace. The
        /// terminator itself is not part of DeviceName.
        /// </summary>
        private bool Deviceshim_browser_docomo_major_1_minor_0_manufacturer_docomo_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Example: DoCoMo/1.0/AB-12_x yields AB-12, because hyphens belong to the name class
            // but an underscore ends it. DoCoMo/1.0/AB12 alone fails because no terminator
            // follows.
            bool match = worker.ProcessRegex(value, @"(?i)DoCoMo/1\.\d/(?'DeviceName'[a-zA-Z0-9\-]+)[/_\s]");
            if (!match) {
                return false;
            }
            // The match is repeated on the same string so that the worker's capture is current for
            // the template lookups.
            worker.ProcessRegex(((string)(caps[@"_support_deviceIdentity"])), @"(?i)DoCoMo/1\.\d/(?'DeviceName'[a-zA-Z0-9\-]+)[/_\s]");
            caps[@"mobileDeviceModel"] = worker[@"${DeviceName}"];
            caps[@"_support_mobileDeviceModel"] = worker[@"${DeviceName}"];
            return true;
        }

        /// <summary>
        /// Fallback for identities whose name runs to the end of the string. It rejects a name
        /// followed by any character outside letters, digits and hyphen.
        /// </summary>
        private bool Deviceshim_browser_docomo_major_1_minor_0_manufacturer_docomo_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(value, @"(?i)DoCoMo/1\.\d/(?'DeviceName'[a-zA-Z0-9\-]+)$");
            if (!match) {
                return false;
            }
            worker.ProcessRegex(((string)(caps[@"_support_deviceIdentity"])), @"(?i)DoCoMo/1\.\d/(?'DeviceName'[a-zA-Z0-9\-]+)$");
            // Writes the same two keys as the separator form, so later steps see one model value
            // whichever form matched.
            caps[@"mobileDeviceModel"] = worker[@"${DeviceName}"];
            caps[@"_support_mobileDeviceModel"] = worker[@"${DeviceName}"];
            return true;
        }

        /// <summary>
        /// Matches a minor version of exactly 1 and then runs the 1.1 DoCoMo check. Like minor 0,
        /// it returns true regardless of that check's result.
        /// </summary>
        private bool Deviceshim_browser_docomo_major_1_minor_1_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps[@"_support_minorVersion"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(value, @"^1$");
            if (!match) {
                return false;
            }
            Deviceshim_browser_docomo_major_1_minor_1_manufacturer_docomo_seq_1Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// For 1.1 only the separator-terminated form is tried, so an identity that ends right
        /// after the name, such as DoCoMo/1.1/AB12, sets no model on this path.
        /// </summary>
        private bool Deviceshim_browser_docomo_major_1_minor_1_manufacturer_docomo_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(value, @"(?i)DoCoMo");
            if (!match) {
                return false;
            }
            Deviceshim_browser_docomo_major_1_minor_1_manufacturer_docomo_seq_2Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// Same pattern and writes as the 1.0 separator form, reached only through the minor-1
        /// branch.
        /// </summary>
        private bool Deviceshim_browser_docomo_major_1_minor_1_manufacturer_docomo_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(value, @"(?i)DoCoMo/1\.\d/(?'DeviceName'[a-zA-Z0-9\-]+)[/_\s]");
            if (!match) {
                return false;
            }
            worker.ProcessRegex(((string)(caps[@"_support_deviceIdentity"])), @"(?i)DoCoMo/1\.\d/(?'DeviceName'[a-zA-Z0-9\-]+)[/_\s]");
            caps[@"mobileDeviceModel"] = worker[@"${DeviceName}"];
            caps[@"_support_mobileDeviceModel"] = worker[@"${DeviceName}"];
            return true;
        }

        /// <summary>
        /// Parses a MIB/x.y token from _support_browserIdentity. It then marks the device as mobile
        /// with voice-call and cookie support, stores the parsed version under both public and
        /// _support_ keys, and dispatches on the major version.
        /// </summary>
        private bool Deviceshim_browser_mib_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps[@"_support_browserIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The major allows digits and the letters B, E and R in any mix, while the minor
            // allows only digits. MIB/2.2 gives 2 and 2, and MIB/BER2.1 gives BER2 and 1. With
            // (?i), lowercase mib and ber also match.
            bool match = worker.ProcessRegex(value, @"(?i)MIB/(?'BrowserMajorVersion'[BER\d]+)\.(?'BrowserMinorVersion'\d+)");
            if (!match) {
                return false;
            }
            worker.ProcessRegex(((string)(caps[@"_support_browserIdentity"])), @"(?i)MIB/(?'BrowserMajorVersion'[BER\d]+)\.(?'BrowserMinorVersion'\d+)");
            caps[@"canInitiateVoiceCall"] = @"true";
            caps[@"cookies"] = @"true";
            caps[@"isMobileDevice"] = @"true";
            // The version keys receive the captured text as strings, so a major such as BER2 is
            // stored as-is rather than as a number.
            caps[@"majorVersion"] = worker[@"${BrowserMajorVersion}"];
            caps[@"minorVersion"] = worker[@"${BrowserMinorVersion}"];
            // These writes must come before the dispatch below, because the major-version methods
            // read _support_majorVersion from the dictionary rather than the capture.
            caps[@"_support_majorVersion"] = worker[@"${BrowserMajorVersion}"];
            caps[@"_support_minorVersion"] = worker[@"${BrowserMinorVersion}"];
            // The && short-circuits: BER2 is tried only if major 2 returned false, and major 1 is
            // called only when both returned false. For a major such as 3 the call to major 1
            // still happens, and its return value is not used.
            if (!Deviceshim_browser_mib_major_2_seq_1Process(headers, browserCaps) && !Deviceshim_browser_mib_major_ber2_seq_1Process(headers, browserCaps)) {
                Deviceshim_browser_mib_major_1_seq_1Process(headers, browserCaps);
            }
            // Returns true once the MIB token matched, even if no major branch did.
            return true;
        }

        /// <summary>
        /// Version-2 branch: it requires exactly 2 in _support_majorVersion, then tries minor 2,
        /// minor 1 and minor 0 in that order, stopping at the first that returns true.
        /// </summary>
        private bool Deviceshim_browser_mib_major_2_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps[@"_support_majorVersion"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(value, @"^2$");
            if (!match) {
                return false;
            }
            // Minor 0 runs only when both the minor-2 and minor-1 checks return false. For
            // example, a minor of 0 passes through the two higher checks before reaching its own.
            if (!Deviceshim_browser_mib_major_2_minor_2_seq_1Process(headers, browserCaps)) {
                if (!Deviceshim_browser_mib_major_2_minor_1_seq_1Process(headers, browserCaps)) {
                    Deviceshim_browser_mib_major_2_minor_0_seq_1Process(headers, browserCaps);
                }
            }
            // True means the major matched. The outcome of the minor checks does not change it.
            return true;
        }
    }
}
