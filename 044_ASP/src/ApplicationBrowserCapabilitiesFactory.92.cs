/*
 * Sets capability values for mobile browsers by walking a tree of private matcher methods. Each
 * method runs one regular expression, through its own RegexWorker, against a string already stored
 * in browserCaps.Capabilities. A method that fails its test returns false before writing anything.
 * One that passes may copy a named group into the model keys, write fixed capability strings and
 * then call its child methods. The dictionary is the only state they share, so a parent must store
 * _support_mobileDeviceModel before any child that tests it runs, and sibling children that all
 * run can overwrite one another's keys; headers is only passed down, never read here.
 */
namespace ASP
{
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory
    {
        /// <summary>
        /// Leaf check for one model: it passes only when the stored model equals the literal
        /// exactly, because the pattern is anchored at both ends, so a model with one extra
        /// trailing digit is rejected. On a match it writes a fixed set of media, markup and MIME
        /// capability strings, replacing any earlier values under the same keys, and returns true.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_1_manufacturer_nokia_device_7610_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary environmentCtx = browserCaps.Capabilities;

            // The stored model is tested, not the raw identity, so this check can only succeed
            // after an earlier step has written _support_mobileDeviceModel.
            System.String __value = ((System.String)(environmentCtx["_support_mobileDeviceModel"]));
            // Each method builds its own worker bound to browserCaps, so any group read later in a
            // method comes from that method's own patterns.
            System.Web.Configuration.RegexWorker __regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __wasMatched = __regexWorker.ProcessRegex(__value, "^7610$");
            // <match>
            if (!__wasMatched)
            {
                // A miss returns before any write, leaving the dictionary exactly as the caller
                // passed it in.
                return false;
            }

            // Every value is stored as a string, the booleans included, so readers of these keys
            // get text such as "true" rather than a bool.
            environmentCtx["AcceptsAudio3gpp"] = "true";
            environmentCtx["AcceptsAudioAac"] = "true";
            environmentCtx["AcceptsAudioAmr"] = "true";
            environmentCtx["AcceptsAudioIMelody"] = "false";
            environmentCtx["AcceptsAudioMidi"] = "true";
            environmentCtx["AcceptsAudioMp3"] = "true";
            environmentCtx["AcceptsAudioWav"] = "true";
            environmentCtx["AcceptsImageBmp"] = "true";
            environmentCtx["AcceptsImageGif"] = "true";
            environmentCtx["AcceptsImageJpeg"] = "true";
            environmentCtx["AcceptsImagePng"] = "true";
            environmentCtx["AcceptsVideo3gpp"] = "true";
            environmentCtx["AcceptsVideoMpeg"] = "true";
            environmentCtx["AcceptsVideoMpeg4"] = "true";
            environmentCtx["preferredImageMime"] = "image/gif";
            environmentCtx["preferredRenderingMime"] = "application/xhtml+xml";
            environmentCtx["preferredRenderingType"] = "xhtml-basic";
            environmentCtx["SupportedImageGifVersion"] = "gif89a";
            environmentCtx["SupportsChtmlRendering"] = "false";
            environmentCtx["supportsCSS"] = "true";
            environmentCtx["SupportsXhtmlRendering"] = "true";

            // </match>
            return true;
        }

        /// <summary>
        /// Manufacturer gate: the full identity is tested case-insensitively against five
        /// alternatives. Any of the first four may appear anywhere in the string, while the last
        /// must sit at its very start. On a pass the model-extraction step runs. The gate returns
        /// true even when that step finds no model, so true only means the manufacturer text was
        /// found.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_1_manufacturer_lg_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary environmentCtx = browserCaps.Capabilities;

            // The raw identity is tested here because no model has been extracted at this level
            // yet.
            System.String __value = ((System.String)(environmentCtx["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker __regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The \d+ alternative needs at least one digit after the prefix and then a slash or
            // whitespace, so the prefix followed directly by a letter passes only through another
            // alternative.
            bool __wasMatched = __regexWorker.ProcessRegex(__value, "(?i)(LG-)|(LG/)|(LG\\d+[/\\s])|(LGE[-/\\s])|(^LG\\s)");
            // <match>
            if (!__wasMatched)
            {
                return false;
            }

            // <filter>
            Deviceshim_browser_mozilla_major_4_minor_1_manufacturer_lg_seq_2Process(headers, browserCaps);
            // </filter>

            // </match>
            return true;
        }

        /// <summary>
        /// Pulls the model out of the identity. After the marker and one whitespace character it
        /// takes an alphanumeric run that must end the string, because of the trailing $. Any
        /// character after the name, such as ')' or a space, fails the test and no model is stored.
        /// On success the run goes into both mobileDeviceModel and _support_mobileDeviceModel
        /// before the device check runs.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_1_manufacturer_lg_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary environmentCtx = browserCaps.Capabilities;

            System.String __value = ((System.String)(environmentCtx["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker __regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __wasMatched = __regexWorker.ProcessRegex(__value, "(?i)LGE\\s(?'DeviceName'[a-zA-Z0-9]+)$");
            // <match>
            if (!__wasMatched)
            {
                return false;
            }

            // The extraction pattern is run once more right before ${DeviceName} is read, so the
            // group comes from that pattern's match on the current identity.
            __value = ((System.String)(environmentCtx["_support_deviceIdentity"]));
            __regexWorker.ProcessRegex(__value, "(?i)LGE\\s(?'DeviceName'[a-zA-Z0-9]+)$");
            // Both keys get the same captured text; the model checks further down read only the
            // _support_ copy.
            environmentCtx["mobileDeviceModel"] = __regexWorker["${DeviceName}"];
            environmentCtx["_support_mobileDeviceModel"] = __regexWorker["${DeviceName}"];

            // <filter>
            Deviceshim_browser_mozilla_major_4_minor_1_manufacturer_lg_device_vx10000_seq_1Process(headers, browserCaps);
            // </filter>

            // </match>
            return true;
        }

        /// <summary>
        /// Device check on the stored model. The comparison is exact and case-sensitive, since this
        /// pattern has no (?i) even though the capture step above matched case-insensitively. A
        /// lower-case capture of the same model therefore does not pass. On a match only SVG
        /// acceptance and two usable-screen sizes are set; every other key keeps whatever earlier
        /// steps left.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_1_manufacturer_lg_device_vx10000_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary environmentCtx = browserCaps.Capabilities;

            System.String __value = ((System.String)(environmentCtx["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __wasMatched = __regexWorker.ProcessRegex(__value, "^VX10000$");
            // <match>
            if (!__wasMatched)
            {
                return false;
            }

            // These keys begin with a lower-case u, while the identity-based check below writes
            // UsableScreenPixels* with a capital; whether both spellings reach one entry depends
            // on the key comparer of the Capabilities dictionary.
            environmentCtx["AcceptsImageSVG"] = "false";
            environmentCtx["usableScreenPixelsHeight"] = "240";
            environmentCtx["usableScreenPixelsWidth"] = "400";

            // </match>
            return true;
        }

        /// <summary>
        /// Manufacturer gate with nine alternatives: hyphenated model prefixes, a whitespace-led
        /// prefix followed by letters or digits, the spelled-out name, a fixed marker closed by
        /// ')', and one prefix that must start the string. Unlike the other gates here, no model is
        /// captured after it. Its single child tests the full identity directly.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_1_manufacturer_samsung_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary environmentCtx = browserCaps.Capabilities;

            System.String __value = ((System.String)(environmentCtx["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker __regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The \sSGH alternative needs whitespace before the prefix and at least one capital
            // letter or digit after it. The hyphenated form of the same prefix is covered by its
            // own alternative.
            bool __wasMatched = __regexWorker.ProcessRegex(__value, "(?i)(SEC-)|(SCH-)|(SGH-)|(\\sSGH[A-Z0-9]+)|(SPH-)|(PLS-)|(SAMSUNG)|(Teleca/Q05A/INT\\))|(^sam-)");
            // <match>
            if (!__wasMatched)
            {
                return false;
            }

            // <filter>
            Deviceshim_browser_mozilla_major_4_minor_1_manufacturer_samsung_device_sph_m800_seq_1Process(headers, browserCaps);
            // </filter>

            // </match>
            return true;
        }

        /// <summary>
        /// Device check on the raw identity rather than on a stored model. The string must start
        /// with the browser token, in any case, and later contain the fixed marker closed by ')'.
        /// That marker is also one of the parent's alternatives, so any identity passing here has
        /// already passed the parent. On a match it writes the largest key set in this file, adding
        /// Ajax, CSS, Flash, WAP push and URL-length keys.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_1_manufacturer_samsung_device_sph_m800_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary environmentCtx = browserCaps.Capabilities;

            System.String __value = ((System.String)(environmentCtx["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker __regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __wasMatched = __regexWorker.ProcessRegex(__value, "(?i)^Mozilla.*Teleca/Q05A/INT\\)");
            // <match>
            if (!__wasMatched)
            {
                return false;
            }

            // Each write replaces any value already present under that key, so if another step
            // wrote "true" for this key earlier in the same pass, the "false" written here is what
            // remains.
            environmentCtx["AcceptsAudio3gpp"] = "false";
            environmentCtx["AcceptsAudioAac"] = "false";
            environmentCtx["AcceptsAudioAmr"] = "true";
            environmentCtx["AcceptsAudioIMelody"] = "false";
            environmentCtx["AcceptsAudioMidi"] = "true";
            environmentCtx["AcceptsAudioMp3"] = "true";
            environmentCtx["AcceptsAudioWav"] = "true";
            environmentCtx["AcceptsImageBmp"] = "true";
            environmentCtx["AcceptsImageGif"] = "true";
            environmentCtx["AcceptsImageJpeg"] = "true";
            environmentCtx["AcceptsImagePng"] = "true";
            environmentCtx["AcceptsImageSVG"] = "false";
            environmentCtx["AcceptsVideo3gpp"] = "false";
            environmentCtx["AcceptsVideoMpeg"] = "true";
            environmentCtx["AcceptsVideoMpeg4"] = "false";
            environmentCtx["AjaxCanManipulateCss"] = "false";
            environmentCtx["AjaxSupportsGetElementByID"] = "false";
            environmentCtx["AjaxSupportsInnerHtml"] = "false";
            environmentCtx["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // MaxUrlLength and the two screen sizes are stored as digit strings, not as numbers.
            environmentCtx["MaxUrlLength"] = "256";
            environmentCtx["preferredImageMime"] = "image/gif";
            environmentCtx["preferredRenderingMime"] = "application/xhtml+xml";
            environmentCtx["preferredRenderingType"] = "xhtml-basic";
            environmentCtx["SupportedAudio3gppVersion"] = "none";
            environmentCtx["SupportedFlashVersion"] = "none";
            environmentCtx["SupportedImageGifVersion"] = "gif89a";
            environmentCtx["SupportedVideo3gppVersion"] = "none";
            environmentCtx["SupportsChtmlRendering"] = "false";
            environmentCtx["supportsCSS"] = "true";
            environmentCtx["SupportsCssBackgroundColor"] = "false";
            environmentCtx["SupportsCssBackgroundImage"] = "false";
            environmentCtx["SupportsCssBorder"] = "false";
            environmentCtx["SupportsCssHyperLinkColorAttribute"] = "false";
            environmentCtx["SupportsCssMargin"] = "false";
            environmentCtx["SupportsCssPadding"] = "false";
            environmentCtx["SupportsEmbeddedFlashInWebPages"] = "false";
            environmentCtx["SupportsHtmlRendering"] = "false";
            environmentCtx["SupportsStandAloneFlash"] = "false";
            environmentCtx["SupportsSymbolAccessKeys"] = "false";
            environmentCtx["SupportsWapPush"] = "true";
            environmentCtx["SupportsXhtmlRendering"] = "true";
            environmentCtx["UsableScreenPixelsHeight"] = "200";
            environmentCtx["UsableScreenPixelsWidth"] = "420";

            // </match>
            return true;
        }

        /// <summary>
        /// Minor-version gate: it passes only when _support_minorVersion is exactly "76", so "760"
        /// or "7" fail. Both manufacturer children then run one after the other. Neither child's
        /// result stops the next, so for an identity matching both, the second child's writes land
        /// last. The method returns true whenever the version matched.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_76_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary environmentCtx = browserCaps.Capabilities;

            System.String __value = ((System.String)(environmentCtx["_support_minorVersion"]));
            System.Web.Configuration.RegexWorker __regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __wasMatched = __regexWorker.ProcessRegex(__value, "^76$");
            // <match>
            if (!__wasMatched)
            {
                return false;
            }

            // <filter>
            Deviceshim_browser_mozilla_major_4_minor_76_manufacturer_palm_seq_1Process(headers, browserCaps);
            // </filter>

            // <filter>
            Deviceshim_browser_mozilla_major_4_minor_76_manufacturer_handspring_seq_1Process(headers, browserCaps);
            // </filter>

            // </match>
            return true;
        }

        /// <summary>
        /// Manufacturer gate with five case-insensitive alternatives: the name at the start, the
        /// name with a hyphen, a whitespace-led name with digits, a platform token, or a model
        /// token that must end the string. Passing leads to the model-extraction step.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_76_manufacturer_palm_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary environmentCtx = browserCaps.Capabilities;

            System.String __value = ((System.String)(environmentCtx["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker __regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __wasMatched = __regexWorker.ProcessRegex(__value, "(?i)(^Palm)|(Palm-)|(\\sPalm[0-9]+)|(webOS)|(Treo[0-9]+wx$)");
            // <match>
            if (!__wasMatched)
            {
                return false;
            }

            // <filter>
            Deviceshim_browser_mozilla_major_4_minor_76_manufacturer_palm_seq_2Process(headers, browserCaps);
            // </filter>

            // </match>
            return true;
        }

        /// <summary>
        /// Extracts a model from the hyphenated form, which must be followed by ';' or ')'. Two
        /// tests must hold: the hyphenated form is present, and the identity does not start with
        /// the bare name. Only then is the model stored and the device check run. For an identity
        /// ending in '-AB12)', the group is AB12. The same text in an identity that begins with the
        /// exact-case name returns false and writes nothing.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_76_manufacturer_palm_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary environmentCtx = browserCaps.Capabilities;

            System.String __value = ((System.String)(environmentCtx["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker __regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __wasMatched = __regexWorker.ProcessRegex(__value, "(?i)Palm-(?'DeviceName'[a-zA-Z0-9]+)[;\\)]");
            // <match>
            if (!__wasMatched)
            {
                return false;
            }

            __value = ((System.String)(environmentCtx["_support_deviceIdentity"]));
            // This second pattern has no (?i), so only an exact-case prefix causes the early
            // false; an identity starting with the name in another case still gets a model.
            __wasMatched = __regexWorker.ProcessRegex(__value, "^Palm");
            // <match>
            if (__wasMatched)
            {
                // This second match is the one that fails the method, so a true result from the
                // prefix test means no model is stored for this identity.
                return false;
            }

            // The extraction pattern is matched again just before the group is read, after the
            // prefix test, so ${DeviceName} comes from the extraction pattern and not from the
            // prefix test.
            __value = ((System.String)(environmentCtx["_support_deviceIdentity"]));
            __regexWorker.ProcessRegex(__value, "(?i)Palm-(?'DeviceName'[a-zA-Z0-9]+)[;\\)]");
            environmentCtx["mobileDeviceModel"] = __regexWorker["${DeviceName}"];
            environmentCtx["_support_mobileDeviceModel"] = __regexWorker["${DeviceName}"];

            // <filter>
            Deviceshim_browser_mozilla_major_4_minor_76_manufacturer_palm_device_d050_seq_1Process(headers, browserCaps);
            // </filter>

            // </match>
            return true;
        }

        /// <summary>
        /// Device check on the model stored by the step above, exact and case-sensitive. It writes
        /// only the audio, image and video acceptance keys; markup and MIME preferences stay as
        /// they were.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_76_manufacturer_palm_device_d050_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary environmentCtx = browserCaps.Capabilities;

            System.String __value = ((System.String)(environmentCtx["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __wasMatched = __regexWorker.ProcessRegex(__value, "^D050$");
            // <match>
            if (!__wasMatched)
            {
                return false;
            }

            environmentCtx["AcceptsAudio3gpp"] = "false";
            environmentCtx["AcceptsAudioAac"] = "false";
            environmentCtx["AcceptsAudioAmr"] = "true";
            environmentCtx["AcceptsAudioIMelody"] = "false";
            environmentCtx["AcceptsAudioMidi"] = "true";
            environmentCtx["AcceptsAudioMp3"] = "true";
            environmentCtx["AcceptsAudioWav"] = "true";
            environmentCtx["AcceptsImageBmp"] = "true";
            environmentCtx["AcceptsImageGif"] = "true";
            environmentCtx["AcceptsImageJpeg"] = "true";
            environmentCtx["AcceptsImagePng"] = "true";
            environmentCtx["AcceptsVideo3gpp"] = "true";
            environmentCtx["AcceptsVideoMpeg"] = "false";
            environmentCtx["AcceptsVideoMpeg4"] = "true";

            // </match>
            return true;
        }

        /// <summary>
        /// Manufacturer gate: it passes when the identity contains the hspr- prefix in any case,
        /// and passing leads to model extraction.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_76_manufacturer_handspring_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary environmentCtx = browserCaps.Capabilities;

            System.String __value = ((System.String)(environmentCtx["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker __regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __wasMatched = __regexWorker.ProcessRegex(__value, "(?i)hspr-");
            // <match>
            if (!__wasMatched)
            {
                return false;
            }

            // <filter>
            Deviceshim_browser_mozilla_major_4_minor_76_manufacturer_handspring_seq_2Process(headers, browserCaps);
            // </filter>

            // </match>
            return true;
        }

        /// <summary>
        /// Extracts the model together with its prefix. The named group spans hspr- plus the
        /// following alphanumeric run, and ';' or ')' must come right after it. For an identity
        /// containing 'hspr-AB12;', the stored model is hspr-AB12, not AB12. That is why the device
        /// check compares against the prefixed string. A run ending in any other character, such as
        /// a space, fails the extraction and stores nothing.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_76_manufacturer_handspring_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary environmentCtx = browserCaps.Capabilities;

            System.String __value = ((System.String)(environmentCtx["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker __regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __wasMatched = __regexWorker.ProcessRegex(__value, "(?i)(?'DeviceName'hspr-[a-zA-Z0-9]+)[;\\)]");
            // <match>
            if (!__wasMatched)
            {
                return false;
            }

            // The pattern is matched again before ${DeviceName} is read, and its capture is copied
            // into both model keys.
            __value = ((System.String)(environmentCtx["_support_deviceIdentity"]));
            __regexWorker.ProcessRegex(__value, "(?i)(?'DeviceName'hspr-[a-zA-Z0-9]+)[;\\)]");
            environmentCtx["mobileDeviceModel"] = __regexWorker["${DeviceName}"];
            environmentCtx["_support_mobileDeviceModel"] = __regexWorker["${DeviceName}"];

            // <filter>
            Deviceshim_browser_mozilla_major_4_minor_76_manufacturer_handspring_device_hspr_h102_seq_1Process(headers, browserCaps);
            // </filter>

            // </match>
            return true;
        }

        /// <summary>
        /// Exact, case-sensitive comparison. The prefix was matched case-insensitively upstream and
        /// copied as it appeared, so a model stored with an upper-case prefix fails here. On a
        /// match it only marks GIF as accepted and sets the GIF version.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_76_manufacturer_handspring_device_hspr_h102_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary environmentCtx = browserCaps.Capabilities;

            System.String __value = ((System.String)(environmentCtx["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __wasMatched = __regexWorker.ProcessRegex(__value, "^hspr-H102$");
            // <match>
            if (!__wasMatched)
            {
                return false;
            }

            environmentCtx["AcceptsImageGif"] = "true";
            environmentCtx["SupportedImageGifVersion"] = "gif87a";

            // </match>
            return true;
        }

        /// <summary>
        /// Minor-version gate for exactly "78". Both manufacturer children run in turn regardless
        /// of each other's outcome, and the method returns true once the version matched.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_78_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary environmentCtx = browserCaps.Capabilities;

            System.String __value = ((System.String)(environmentCtx["_support_minorVersion"]));
            System.Web.Configuration.RegexWorker __regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __wasMatched = __regexWorker.ProcessRegex(__value, "^78$");
            // <match>
            if (!__wasMatched)
            {
                return false;
            }

            // <filter>
            Deviceshim_browser_mozilla_major_4_minor_78_manufacturer_nokia_seq_1Process(headers, browserCaps);
            // </filter>

            // <filter>
            Deviceshim_browser_mozilla_major_4_minor_78_manufacturer_ericsson_seq_1Process(headers, browserCaps);
            // </filter>

            // </match>
            return true;
        }

        /// <summary>
        /// Manufacturer gate: any of six case-insensitive tokens anywhere in the identity is
        /// enough. The bare name alternative already covers the name-plus-space one, so identities
        /// reaching the extraction step need not have a space after the name.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_78_manufacturer_nokia_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary environmentCtx = browserCaps.Capabilities;

            System.String __value = ((System.String)(environmentCtx["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker __regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __wasMatched = __regexWorker.ProcessRegex(__value, "(?i)(NOK-)|(Nokia)|(Nokia\\s)|(Series60)|(Series\\s60)|(Maemo)");
            // <match>
            if (!__wasMatched)
            {
                return false;
            }

            // <filter>
            Deviceshim_browser_mozilla_major_4_minor_78_manufacturer_nokia_seq_2Process(headers, browserCaps);
            // </filter>

            // </match>
            return true;
        }

        /// <summary>
        /// Captures the digits that follow the name and one whitespace character. The \d run is
        /// greedy and stops at the first non-digit, so '... 1234/2.0' gives 1234. An identity where
        /// the name is followed by a hyphen or by letters passes the parent gate but fails here,
        /// and no model is stored.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_78_manufacturer_nokia_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary environmentCtx = browserCaps.Capabilities;

            System.String __value = ((System.String)(environmentCtx["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker __regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __wasMatched = __regexWorker.ProcessRegex(__value, "(?i)Nokia\\s(?'DeviceName'[0-9]+)");
            // <match>
            if (!__wasMatched)
            {
                return false;
            }

            // The extraction pattern is matched again before the group is read; its capture is
            // copied into both model keys.
            __value = ((System.String)(environmentCtx["_support_deviceIdentity"]));
            __regexWorker.ProcessRegex(__value, "(?i)Nokia\\s(?'DeviceName'[0-9]+)");
            environmentCtx["mobileDeviceModel"] = __regexWorker["${DeviceName}"];
            environmentCtx["_support_mobileDeviceModel"] = __regexWorker["${DeviceName}"];

            // <filter>
            Deviceshim_browser_mozilla_major_4_minor_78_manufacturer_nokia_device_6680_seq_1Process(headers, browserCaps);
            // </filter>

            // </match>
            return true;
        }

        /// <summary>
        /// Device check on the stored digits, exact match. It sets GIF acceptance and version plus
        /// XHTML Basic rendering preferences, and nothing else.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_78_manufacturer_nokia_device_6680_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary environmentCtx = browserCaps.Capabilities;

            System.String __value = ((System.String)(environmentCtx["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __wasMatched = __regexWorker.ProcessRegex(__value, "^6680$");
            // <match>
            if (!__wasMatched)
            {
                return false;
            }

            environmentCtx["AcceptsImageGif"] = "true";
            environmentCtx["preferredRenderingMime"] = "application/xhtml+xml";
            environmentCtx["preferredRenderingType"] = "xhtml-basic";
            environmentCtx["SupportedImageGifVersion"] = "gif89a";

            // </match>
            return true;
        }

        /// <summary>
        /// Broad gate that matches the shorter name anywhere, in any case. Its child demands the
        /// longer combined name, so an identity carrying only the short form passes here but ends
        /// with no writes.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_78_manufacturer_ericsson_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary environmentCtx = browserCaps.Capabilities;

            System.String __value = ((System.String)(environmentCtx["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker __regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __wasMatched = __regexWorker.ProcessRegex(__value, "(?i)Ericsson");
            // <match>
            if (!__wasMatched)
            {
                return false;
            }

            // <filter>
            Deviceshim_browser_mozilla_major_4_minor_78_manufacturer_sonyericsson_seq_1Process(headers, browserCaps);
            // </filter>

            // </match>
            return true;
        }

        /// <summary>
        /// Narrower manufacturer gate leading to model extraction; true here only means the
        /// combined name was found.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_78_manufacturer_sonyericsson_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary environmentCtx = browserCaps.Capabilities;

            System.String __value = ((System.String)(environmentCtx["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker __regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __wasMatched = __regexWorker.ProcessRegex(__value, "(?i)SonyEricsson");
            // <match>
            if (!__wasMatched)
            {
                return false;
            }

            // <filter>
            Deviceshim_browser_mozilla_major_4_minor_78_manufacturer_sonyericsson_seq_2Process(headers, browserCaps);
            // </filter>

            // </match>
            return true;
        }

        /// <summary>
        /// Captures the model after the name, allowing one optional whitespace character between
        /// them. The run must be followed by ';', '/' or whitespace, so '...NameAB1i/R100' yields
        /// AB1i. Unlike the other extraction steps, the device checks below are chained: each runs
        /// only if the one before returned false.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_78_manufacturer_sonyericsson_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary environmentCtx = browserCaps.Capabilities;

            System.String __value = ((System.String)(environmentCtx["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker __regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __wasMatched = __regexWorker.ProcessRegex(__value, "(?i)SonyEricsson\\s?(?'DeviceName'[a-zA-Z0-9]+)[;/\\s]");
            // <match>
            if (!__wasMatched)
            {
                return false;
            }

            // The extraction pattern is matched again before the group is read; its capture is
            // copied into both model keys.
            __value = ((System.String)(environmentCtx["_support_deviceIdentity"]));
            __regexWorker.ProcessRegex(__value, "(?i)SonyEricsson\\s?(?'DeviceName'[a-zA-Z0-9]+)[;/\\s]");
            environmentCtx["mobileDeviceModel"] = __regexWorker["${DeviceName}"];
            environmentCtx["_support_mobileDeviceModel"] = __regexWorker["${DeviceName}"];

            // The three model checks are anchored on different literals, so at most one can match;
            // the nesting also skips the remaining checks once one has written its values.
            if (!Deviceshim_browser_mozilla_major_4_minor_78_manufacturer_sonyericsson_device_p1i_seq_1Process(headers, browserCaps))
            {
                if (!Deviceshim_browser_mozilla_major_4_minor_78_manufacturer_sonyericsson_device_p990i_seq_1Process(headers, browserCaps))
                {
                    // If none of the three models matches, the method still returns true with only
                    // the two model keys written.
                    Deviceshim_browser_mozilla_major_4_minor_78_manufacturer_sonyericsson_device_w960i_seq_1Process(headers, browserCaps);
                }
            }

            // </match>
            return true;
        }

        /// <summary>
        /// Exact, case-sensitive check for the first model in the chain. It writes the same values
        /// as its two siblings, and it differs from the identical list at the top of this file only
        /// by accepting IMelody audio.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_78_manufacturer_sonyericsson_device_p1i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary environmentCtx = browserCaps.Capabilities;

            System.String __value = ((System.String)(environmentCtx["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __wasMatched = __regexWorker.ProcessRegex(__value, "^P1i$");
            // <match>
            if (!__wasMatched)
            {
                return false;
            }

            environmentCtx["AcceptsAudio3gpp"] = "true";
            environmentCtx["AcceptsAudioAac"] = "true";
            environmentCtx["AcceptsAudioAmr"] = "true";
            environmentCtx["AcceptsAudioIMelody"] = "true";
            environmentCtx["AcceptsAudioMidi"] = "true";
            environmentCtx["AcceptsAudioMp3"] = "true";
            environmentCtx["AcceptsAudioWav"] = "true";
            environmentCtx["AcceptsImageBmp"] = "true";
            environmentCtx["AcceptsImageGif"] = "true";
            environmentCtx["AcceptsImageJpeg"] = "true";
            environmentCtx["AcceptsImagePng"] = "true";
            environmentCtx["AcceptsVideo3gpp"] = "true";
            environmentCtx["AcceptsVideoMpeg"] = "true";
            environmentCtx["AcceptsVideoMpeg4"] = "true";
            environmentCtx["preferredImageMime"] = "image/gif";
            environmentCtx["preferredRenderingMime"] = "application/xhtml+xml";
            environmentCtx["preferredRenderingType"] = "xhtml-basic";
            environmentCtx["SupportedImageGifVersion"] = "gif89a";
            environmentCtx["SupportsChtmlRendering"] = "false";
            environmentCtx["supportsCSS"] = "true";
            environmentCtx["SupportsXhtmlRendering"] = "true";

            // </match>
            return true;
        }

        /// <summary>
        /// Reached only when the first check returned false; exact, case-sensitive match on the
        /// second model.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_78_manufacturer_sonyericsson_device_p990i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary environmentCtx = browserCaps.Capabilities;

            System.String __value = ((System.String)(environmentCtx["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __wasMatched = __regexWorker.ProcessRegex(__value, "^P990i$");
            // <match>
            if (!__wasMatched)
            {
                return false;
            }

            environmentCtx["AcceptsAudio3gpp"] = "true";
            environmentCtx["AcceptsAudioAac"] = "true";
            environmentCtx["AcceptsAudioAmr"] = "true";
            environmentCtx["AcceptsAudioIMelody"] = "true";
            environmentCtx["AcceptsAudioMidi"] = "true";
            environmentCtx["AcceptsAudioMp3"] = "true";
            environmentCtx["AcceptsAudioWav"] = "true";
            environmentCtx["AcceptsImageBmp"] = "true";
            environmentCtx["AcceptsImageGif"] = "true";
            environmentCtx["AcceptsImageJpeg"] = "true";
            environmentCtx["AcceptsImagePng"] = "true";
            environmentCtx["AcceptsVideo3gpp"] = "true";
            environmentCtx["AcceptsVideoMpeg"] = "true";
            environmentCtx["AcceptsVideoMpeg4"] = "true";
            environmentCtx["preferredImageMime"] = "image/gif";
            environmentCtx["preferredRenderingMime"] = "application/xhtml+xml";
            environmentCtx["preferredRenderingType"] = "xhtml-basic";
            environmentCtx["SupportedImageGifVersion"] = "gif89a";
            environmentCtx["SupportsChtmlRendering"] = "false";
            environmentCtx["supportsCSS"] = "true";
            environmentCtx["SupportsXhtmlRendering"] = "true";

            // </match>
            return true;
        }

        /// <summary>
        /// Last in the chain, reached only when both earlier checks failed; exact, case-sensitive
        /// match on the third model.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_78_manufacturer_sonyericsson_device_w960i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary environmentCtx = browserCaps.Capabilities;

            System.String __value = ((System.String)(environmentCtx["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __wasMatched = __regexWorker.ProcessRegex(__value, "^W960i$");
            // <match>
            if (!__wasMatched)
            {
                return false;
            }

            environmentCtx["AcceptsAudio3gpp"] = "true";
            environmentCtx["AcceptsAudioAac"] = "true";
            environmentCtx["AcceptsAudioAmr"] = "true";
            environmentCtx["AcceptsAudioIMelody"] = "true";
            environmentCtx["AcceptsAudioMidi"] = "true";
            environmentCtx["AcceptsAudioMp3"] = "true";
            environmentCtx["AcceptsAudioWav"] = "true";
            environmentCtx["AcceptsImageBmp"] = "true";
            environmentCtx["AcceptsImageGif"] = "true";
            environmentCtx["AcceptsImageJpeg"] = "true";
            environmentCtx["AcceptsImagePng"] = "true";
            environmentCtx["AcceptsVideo3gpp"] = "true";
            environmentCtx["AcceptsVideoMpeg"] = "true";
            environmentCtx["AcceptsVideoMpeg4"] = "true";
            environmentCtx["preferredImageMime"] = "image/gif";
            environmentCtx["preferredRenderingMime"] = "application/xhtml+xml";
            environmentCtx["preferredRenderingType"] = "xhtml-basic";
            environmentCtx["SupportedImageGifVersion"] = "gif89a";
            environmentCtx["SupportsChtmlRendering"] = "false";
            environmentCtx["supportsCSS"] = "true";
            environmentCtx["SupportsXhtmlRendering"] = "true";

            // </match>
            return true;
        }

        /// <summary>
        /// Major-version gate: _support_majorVersion must be exactly "5", so "50" or "5.0" fail.
        /// Its only child is the minor-version gate.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_5_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary environmentCtx = browserCaps.Capabilities;

            System.String __value = ((System.String)(environmentCtx["_support_majorVersion"]));
            System.Web.Configuration.RegexWorker __regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __wasMatched = __regexWorker.ProcessRegex(__value, "^5$");
            // <match>
            if (!__wasMatched)
            {
                return false;
            }

            // <filter>
            Deviceshim_browser_mozilla_major_5_minor_0_seq_1Process(headers, browserCaps);
            // </filter>

            // </match>
            return true;
        }

        /// <summary>
        /// Minor-version gate for exactly "0"; "00" fails. Eight manufacturer filters then run in
        /// the order listed. Their return values are discarded, so each one runs even after an
        /// earlier one matched, and any later write replaces an earlier one for a shared key. The
        /// method returns true whenever the version matched, whatever the filters found.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_5_minor_0_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary environmentCtx = browserCaps.Capabilities;

            System.String __value = ((System.String)(environmentCtx["_support_minorVersion"]));
            System.Web.Configuration.RegexWorker __regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool __wasMatched = __regexWorker.ProcessRegex(__value, "^0$");
            // <match>
            if (!__wasMatched)
            {
                return false;
            }

            // <filter>
            Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_apple_seq_1Process(headers, browserCaps);
            // </filter>

            // <filter>
            Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_htc_seq_1Process(headers, browserCaps);
            // </filter>

            // <filter>
            Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_motorola_seq_1Process(headers, browserCaps);
            // </filter>

            // <filter>
            Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_lg_seq_1Process(headers, browserCaps);
            // </filter>

            // <filter>
            Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_ericsson_seq_1Process(headers, browserCaps);
            // </filter>

            // <filter>
            Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_danger_seq_1Process(headers, browserCaps);
            // </filter>

            // <filter>
            Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_nokia_seq_1Process(headers, browserCaps);
            // </filter>

            // <filter>
            Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_palm_seq_1Process(headers, browserCaps);
            // </filter>

            // </match>
            return true;
        }
    }
}
