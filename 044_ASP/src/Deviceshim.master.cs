/*
 * Recognises handsets from the identity string in the browser capability dictionary and writes
 * fixed media, rendering and screen values for each one it recognises. Every method reads one key
 * from browserCaps.Capabilities and tests it with a RegexWorker; if there is no match it returns
 * false and writes nothing. Manufacturer methods test "_support_deviceIdentity", copy a captured
 * DeviceName into "mobileDeviceModel" and "_support_mobileDeviceModel", and then hand off to
 * device methods. Device methods test that stored model against exact, anchored patterns, so the
 * model must be written before they run. The calls are chained with &&, so evaluation stops at the
 * first method that returns true.
 */
namespace ASP
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Collections.Specialized;
    using System.Web.Configuration;
    
    
    /// <summary>
    /// ApplicationBrowserCapabilitiesFactory class
    /// </summary>
    public partial class ApplicationBrowserCapabilitiesFactory : BrowserCapabilitiesFactory
    {

        /// <summary>
        /// Checks for the PlayStation Portable. On a match it overwrites the audio, image and video
        /// accept flags and the GIF version, and returns true. It never calls further down, so
        /// nothing runs after these values are written.
        /// </summary>
        private bool Deviceshim_manufacturer_sony_device_psp_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            // The direct cast throws InvalidCastException if the stored value is present but is
            // not a string. This read is the only input the match uses; headers is passed in but
            // never read here.
            string s = ((string)(capabilities["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // The pattern is case-insensitive and unanchored, so it can match anywhere in the
            // identity. The \s needs exactly one whitespace character between the two words. For
            // example, "...PlayStation Portable..." matches, but "PlaystationPortable" does not.
            bool result = worker.ProcessRegex(s, "(?i)Playstation\\sPortable");
            if ((result == false))
            {
                return false;
            }
            // Capabilities are stored as the strings "true" and "false", not as booleans, so any
            // code that reads them must compare or parse strings.
            capabilities["AcceptsAudio3gpp"] = "false";
            capabilities["AcceptsAudioAac"] = "false";
            capabilities["AcceptsAudioAmr"] = "false";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "true";
            capabilities["AcceptsImageBmp"] = "false";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsVideo3gpp"] = "false";
            capabilities["AcceptsVideoMpeg"] = "false";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["SupportedImageGifVersion"] = "none";
            return true;
        }

        /// <summary>
        /// Handles XDA identities. It records the model captured after "Xda" and then tries the
        /// Atom entry and the Orbit entry. Once the manufacturer pattern has matched, the method
        /// returns true whether or not either device entry matched.
        /// </summary>
        private bool Deviceshim_manufacturer_xda_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string s = ((string)(capabilities["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // DeviceName takes the run of word characters after "Xda" and one space or underscore.
            // For example, "XDA_Orbit2 ..." gives "Orbit2", which then fails the exact "^Orbit$"
            // test below, so only the model keys are set.
            bool result = worker.ProcessRegex(s, "(?i)Xda[\\s_](?\'DeviceName\'[\\d\\w]+)");
            if ((result == false))
            {
                return false;
            }
            // Runs the same pattern on the same string a second time. The DeviceName values below
            // are read from the worker after this call.
            worker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)Xda[\\s_](?\'DeviceName\'[\\d\\w]+)");
            // Both keys get the same value. The device methods read only the underscore-prefixed
            // copy, so removing the second write would stop every device match.
            capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // Atom is tried first. Orbit runs only when Atom returns false, and its own result is
            // discarded.
            if ((this.Deviceshim_manufacturer_xda_device_atom_seq_1Process(headers, browserCaps) == false))
            {
                this.Deviceshim_manufacturer_xda_device_orbit_seq_1Process(headers, browserCaps);
            }
            return true;
        }

        /// <summary>
        /// Matches the stored XDA model exactly. Only the GIF acceptance and GIF version keys are
        /// changed, so every other capability keeps its earlier value.
        /// </summary>
        private bool Deviceshim_manufacturer_xda_device_atom_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string s = ((string)(capabilities["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // This test is case-sensitive, unlike the manufacturer pattern. "Xda_atom" passes the
            // outer (?i) match and stores "atom", but "atom" fails "^Atom$".
            bool result = worker.ProcessRegex(s, "^Atom$");
            if ((result == false))
            {
                return false;
            }
            capabilities["AcceptsImageGif"] = "true";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }

        /// <summary>
        /// Same behaviour as the Atom entry, but for a model that is exactly "Orbit" with the same
        /// capitalisation.
        /// </summary>
        private bool Deviceshim_manufacturer_xda_device_orbit_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string s = ((string)(capabilities["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(s, "^Orbit$");
            if ((result == false))
            {
                return false;
            }
            capabilities["AcceptsImageGif"] = "true";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }

        /// <summary>
        /// Detects Palm identities with a broad marker test and then passes control to the model
        /// extraction step. The result of that step is ignored, so this method returns true for any
        /// marker match.
        /// </summary>
        private bool Deviceshim_manufacturer_palm_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string s = ((string)(capabilities["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Only the first alternative is anchored to the start, and only the Treo one is
            // anchored to the end. For example, "Treo650wx" must end the string, while "webOS" may
            // appear anywhere. An identity found through "Palm-" reaches the next step but cannot
            // yield a model there, because "-" is not allowed right after "Palm".
            bool result = worker.ProcessRegex(s, "(?i)(^Palm)|(Palm-)|(\\sPalm[0-9]+)|(webOS)|(Treo[0-9]+wx$)");
            if ((result == false))
            {
                return false;
            }
            this.Deviceshim_manufacturer_palm_seq_2Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// Extracts the Palm model and then checks it against the 750 entry. It returns false
        /// without writing a model when the identity does not start with "Palm" followed by letters
        /// or digits and a "/".
        /// </summary>
        private bool Deviceshim_manufacturer_palm_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string s = ((string)(capabilities["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // For example, "Palm750/v0100" gives DeviceName "750". Letters and digits are taken
            // greedily, up to the first "/", so "Palm750X/..." gives "750X", which does not
            // satisfy "^750$".
            bool result = worker.ProcessRegex(s, "(?i)^Palm(?\'DeviceName\'[a-zA-Z0-9]+)/");
            if ((result == false))
            {
                return false;
            }
            worker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)^Palm(?\'DeviceName\'[a-zA-Z0-9]+)/");
            capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // The 750 result is ignored. A Palm model with no device entry still counts as
            // success, with only the model keys set.
            this.Deviceshim_manufacturer_palm_device_750_seq_1Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// Matches only a stored model of exactly "750". It sets GIF support and version 89a and
        /// leaves every other key alone.
        /// </summary>
        private bool Deviceshim_manufacturer_palm_device_750_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string s = ((string)(capabilities["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(s, "^750$");
            if ((result == false))
            {
                return false;
            }
            capabilities["AcceptsImageGif"] = "true";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }

        /// <summary>
        /// Detects Pantech identities and then tries three start-anchored extraction patterns in
        /// turn. Each pattern handles a different prefix, so at most one of them writes the model.
        /// </summary>
        private bool Deviceshim_manufacturer_pantech_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string s = ((string)(capabilities["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // The markers are unanchored except "^PT-" and "^WP89". For example, an identity
            // matched only through "PN-", "IM-" or "WP89" passes this test, but none of the three
            // extraction patterns below can match it, so no model is written.
            bool result = worker.ProcessRegex(s, "(?i)(PN-)|(PG-)|(^PT-)|(PANTECH)|(IM-)|(^WP89)");
            if ((result == false))
            {
                return false;
            }
            // Because of the && chain, seq_3 runs only if seq_2 returns false, and seq_4 runs only
            // if both return false. The result of seq_4 is not used.
            if (((this.Deviceshim_manufacturer_pantech_seq_2Process(headers, browserCaps) == false) 
                        && (this.Deviceshim_manufacturer_pantech_seq_3Process(headers, browserCaps) == false)))
            {
                this.Deviceshim_manufacturer_pantech_seq_4Process(headers, browserCaps);
            }
            return true;
        }

        private bool Deviceshim_manufacturer_pantech_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string s = ((string)(capabilities["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // The BRAZIL or &Curitel infix is optional, and the separator may be "-" or "_". For
            // example, "PANTECH-C3/1.0" gives "C3", and "PANTECHBRAZIL_X1 ..." gives "X1". A
            // terminating "/" or whitespace is required, so an identity that ends right after the
            // model does not match.
            bool result = worker.ProcessRegex(s, "(?i)^PANTECH(BRAZIL|&Curitel)?[\\-_](?\'DeviceName\'[a-zA-Z0-9\\-]+)[/\\s]");
            if ((result == false))
            {
                return false;
            }
            worker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)^PANTECH(BRAZIL|&Curitel)?[\\-_](?\'DeviceName\'[a-zA-Z0-9\\-]+)[/\\s]");
            capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            return true;
        }

        private bool Deviceshim_manufacturer_pantech_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string s = ((string)(capabilities["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Hyphens are allowed inside DeviceName and the match is greedy. For example,
            // "PG-8200/..." gives "8200", and "PG-A-B/..." gives "A-B".
            bool result = worker.ProcessRegex(s, "(?i)^PG-(?\'DeviceName\'[a-zA-Z0-9\\-]+)[/\\s]");
            if ((result == false))
            {
                return false;
            }
            worker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)^PG-(?\'DeviceName\'[a-zA-Z0-9\\-]+)[/\\s]");
            capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            return true;
        }

        private bool Deviceshim_manufacturer_pantech_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string s = ((string)(capabilities["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Unlike the PANTECH and PG patterns, this one also accepts the end of the string
            // after the model. For example, "PT-G800" on its own gives "G800".
            bool result = worker.ProcessRegex(s, "(?i)^PT-(?\'DeviceName\'[a-zA-Z0-9\\-]+)([/\\s]|$)");
            if ((result == false))
            {
                return false;
            }
            worker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)^PT-(?\'DeviceName\'[a-zA-Z0-9\\-]+)([/\\s]|$)");
            capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            return true;
        }

        /// <summary>
        /// Detects "SAGEM" anywhere in the identity, in any case, and passes control to the model
        /// step. It returns true even if that step extracts nothing.
        /// </summary>
        private bool Deviceshim_manufacturer_sagem_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string s = ((string)(capabilities["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(s, "(?i)SAGEM");
            if ((result == false))
            {
                return false;
            }
            this.Deviceshim_manufacturer_sagem_seq_2Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// Extracts the Sagem model and tries the known Sagem device entries. The order of the
        /// chain decides which entry is evaluated first; the last entry's result is ignored.
        /// </summary>
        private bool Deviceshim_manufacturer_sagem_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string s = ((string)(capabilities["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Hyphens are allowed in the captured model. That lets "SAGEM-my750X-Orange/..." give
            // "my750X-Orange" while "SAGEM-my750X/..." gives "my750X", and each value reaches its
            // own exact-match entry below.
            bool result = worker.ProcessRegex(s, "(?i)^SAGEM-(?\'DeviceName\'[a-zA-Z0-9\\-]+)/");
            if ((result == false))
            {
                return false;
            }
            worker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)^SAGEM-(?\'DeviceName\'[a-zA-Z0-9\\-]+)/");
            capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // Every device pattern in this chain is anchored at both ends to a different literal,
            // so at most one can match a given model. The chain exists only to stop evaluating
            // after the first match.
            if ((((((this.Deviceshim_manufacturer_sagem_device_my301x_seq_1Process(headers, browserCaps) == false) 
                        && (this.Deviceshim_manufacturer_sagem_device_my501c_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_sagem_device_my700x_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_sagem_device_my750x_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_sagem_device_my750x_orange_seq_1Process(headers, browserCaps) == false)))
            {
                this.Deviceshim_manufacturer_sagem_device_myx6_2_seq_1Process(headers, browserCaps);
            }
            return true;
        }

        private bool Deviceshim_manufacturer_sagem_device_my301x_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string s = ((string)(capabilities["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // The match is case-sensitive, so the stored model must end in an uppercase X. A model
            // of "my301x" fails here, whereas the my700x entry expects a lowercase x.
            bool result = worker.ProcessRegex(s, "^my301X$");
            if ((result == false))
            {
                return false;
            }
            capabilities["AcceptsImageGif"] = "true";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }

        private bool Deviceshim_manufacturer_sagem_device_my501c_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string s = ((string)(capabilities["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(s, "^my501C$");
            if ((result == false))
            {
                return false;
            }
            capabilities["AcceptsImageGif"] = "true";
            // This entry sets version "gif87a", while the other Sagem entries that write a GIF
            // version use "gif89a".
            capabilities["SupportedImageGifVersion"] = "gif87a";
            return true;
        }

        private bool Deviceshim_manufacturer_sagem_device_my700x_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string s = ((string)(capabilities["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(s, "^my700x$");
            if ((result == false))
            {
                return false;
            }
            capabilities["AcceptsImageGif"] = "true";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }

        private bool Deviceshim_manufacturer_sagem_device_my750x_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string s = ((string)(capabilities["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(s, "^my750X$");
            if ((result == false))
            {
                return false;
            }
            // Sets the full media and rendering profile. Unlike the "-Orange" entry, it does not
            // write SupportedImageGifVersion, the CSS detail flags, WAP push or screen size, so
            // those keep any earlier values.
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "true";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            return true;
        }

        private bool Deviceshim_manufacturer_sagem_device_my750x_orange_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string s = ((string)(capabilities["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(s, "^my750X-Orange$");
            if ((result == false))
            {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "true";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsVideo3gpp"] = "true";
            // This is the one accept flag that differs from the plain my750X entry: MPEG video is
            // false here but true there.
            capabilities["AcceptsVideoMpeg"] = "false";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsCssBackgroundColor"] = "true";
            capabilities["SupportsCssBorder"] = "true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "true";
            capabilities["SupportsCssMargin"] = "true";
            capabilities["SupportsCssPadding"] = "true";
            capabilities["SupportsWapPush"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            // Screen dimensions are stored as numeric strings (height 290, width 240). Readers
            // must parse them before doing any arithmetic.
            capabilities["UsableScreenPixelsHeight"] = "290";
            capabilities["UsableScreenPixelsWidth"] = "240";
            return true;
        }

        private bool Deviceshim_manufacturer_sagem_device_myx6_2_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string s = ((string)(capabilities["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool result = worker.ProcessRegex(s, "^myX6-2$");
            if ((result == false))
            {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "true";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "true";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            // Besides media flags, this entry sets cookie support and a maximum URL length of
            // 2048, still stored as strings.
            capabilities["cookies"] = "true";
            capabilities["MaxUrlLength"] = "2048";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            return true;
        }

        /// <summary>
        /// Detects Samsung identities from several markers and then tries the extraction steps
        /// seq_2 to seq_7 in turn. Each one runs only while all the earlier ones have returned
        /// false, and seq_7's result is ignored.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string s = ((string)(capabilities["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // All alternatives are unanchored except "^sam-". The "\)" is a literal closing
            // parenthesis, so "Teleca/Q05A/INT)" must appear exactly, in any case. For example,
            // "SAMSUNG-SGH-E250/1.0" passes through both "SAMSUNG" and "SGH-".
            bool result = worker.ProcessRegex(s, "(?i)(SEC-)|(SCH-)|(SGH-)|(\\sSGH[A-Z0-9]+)|(SPH-)|(PLS-)|(SAMSUNG)|(Teleca/Q05A/INT\\))|(^sam-)");
            if ((result == false))
            {
                return false;
            }
            if ((((((this.Deviceshim_manufacturer_samsung_seq_2Process(headers, browserCaps) == false) 
                        && (this.Deviceshim_manufacturer_samsung_seq_3Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_samsung_seq_4Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_samsung_seq_5Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_samsung_seq_6Process(headers, browserCaps) == false)))
            {
                this.Deviceshim_manufacturer_samsung_seq_7Process(headers, browserCaps);
            }
            return true;
        }

        /// <summary>
        /// Extracts a model of the form SGH-&lt;letters and digits&gt; and runs it through the SGH
        /// device entries. The method returns true as soon as the extraction matches, even if no
        /// device entry applies.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string s = ((string)(capabilities["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // The captured model keeps the "SGH-" prefix and the case used in the identity. The
            // trailing group accepts whitespace, "/", end of string or any single character, so in
            // practice the model ends at the first character that is not a letter or digit. For
            // example, "SAMSUNG-SGH-E256/1.0" gives "SGH-E256", and "SGH-D900i_..." gives
            // "SGH-D900i".
            bool result = worker.ProcessRegex(s, "(?i)(?\'DeviceName\'SGH-[a-zA-Z0-9]+)([\\s/]|$|.)");
            if ((result == false))
            {
                return false;
            }
            worker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)(?\'DeviceName\'SGH-[a-zA-Z0-9]+)([\\s/]|$|.)");
            capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // The chain stops at the first device method that returns true. The j700v entry runs
            // only when every method before it has returned false. Because each entry here
            // compares the stored model with an exact pattern, the order matters only when two
            // patterns could accept the same string.
            if ((((((((((((((((((((((((((((((((((((((((((((((((this.Deviceshim_manufacturer_samsung_device_sgh_e256_seq_1Process(headers, browserCaps) == false) 
                        && (this.Deviceshim_manufacturer_samsung_device_sgh_f250l_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_samsung_device_sgh_d500e_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_samsung_device_sgh_a707_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_samsung_device_sgh_a737_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_samsung_device_sgh_c166_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_samsung_device_sgh_c425_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_samsung_device_sgh_c426_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_samsung_device_sgh_cc03_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_samsung_device_sgh_d500_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_samsung_device_sgh_d600_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_samsung_device_sgh_d600e_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_samsung_device_sgh_d880_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_samsung_device_sgh_d900_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_samsung_device_sgh_d900i_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_samsung_device_sgh_e250_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_samsung_device_sgh_e251l_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_samsung_device_sgh_e370_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_samsung_device_sgh_e740_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_samsung_device_sgh_f250_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_samsung_device_sgh_f480_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_samsung_device_sgh_f480_seq_2Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_samsung_device_sgh_f490_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_samsung_device_sgh_f700_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_samsung_device_sgh_g600_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_samsung_device_sgh_i600_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_samsung_device_sgh_i600orange_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_samsung_device_sgh_i600v_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_samsung_device_sgh_i607_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_samsung_device_sgh_i718_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_samsung_device_sgh_i718plus_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_samsung_device_sgh_i780orange_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_samsung_device_sgh_i780tim_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_samsung_device_sgh_i900_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_samsung_device_sgh_i900v_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_samsung_device_sgh_i908_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_samsung_device_sgh_j700_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_samsung_device_sgh_l760_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_samsung_device_sgh_m130l_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_samsung_device_sgh_m610_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_samsung_device_sgh_r210_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_samsung_device_sgh_r210s_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_samsung_device_sgh_u700_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_samsung_device_sgh_x656_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_samsung_device_sgh_t459_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_samsung_device_sgh_f480l_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_manufacturer_samsung_device_sgh_e250v_seq_1Process(headers, browserCaps) == false)))
            {
                this.Deviceshim_manufacturer_samsung_device_sgh_j700v_seq_1Process(headers, browserCaps);
            }
            return true;
        }

        /// <summary>
        /// Matches a stored model of exactly "SGH-E256" and writes its full media and rendering
        /// profile. It returns false and leaves the dictionary untouched for any other model.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sgh_e256_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string s = ((string)(capabilities["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // The comparison is case-sensitive. Because the extraction step keeps the identity's
            // case, an identity containing "sgh-e256" stores "sgh-e256" and does not reach this
            // profile.
            bool result = worker.ProcessRegex(s, "^SGH-E256$");
            if ((result == false))
            {
                return false;
            }
            // In this profile, WAV audio and BMP images are set to false while the other listed
            // formats are set to true. Its rendering keys select XHTML Basic with the GIF image
            // type, and cHTML rendering is set to false.
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "true";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "false";
            capabilities["AcceptsImageBmp"] = "false";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            return true;
        }
    }
}
