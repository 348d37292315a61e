/*
 * Refines an HttpBrowserCapabilities object for mobile devices by walking a tree of private
 * matcher methods. Each method reads one string from the Capabilities dictionary and tests it with
 * a RegexWorker, returning false without writing anything when the test fails. Manufacturer tests
 * on the device identity lead, directly or through a child, to capturing a model name into
 * mobileDeviceModel and _support_mobileDeviceModel. Model-level methods then compare that stored
 * name exactly and overwrite feature flags with string values; version methods do the same with
 * the browser identity and the stored major and minor versions. Children read keys their parents
 * wrote, so each extraction must run before its children, and where children are chained with &&
 * only the first to return true applies.
 */
namespace ASP {
    using System.Collections;
    using System.Collections.Specialized;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.Configuration;
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Deviceshim_browser_up_major_7_minor_0_manufacturer_nokia_device_6300_seq_1 message
        /// </summary>
        private bool Deviceshim_browser_up_major_7_minor_0_manufacturer_nokia_device_6300_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            // The model name comes from the support key, which the extraction methods in this file
            // fill from a captured DeviceName group, so this test is only meaningful after such an
            // extraction has run.
            string parameter1 = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // CanBeTrue
            bool isTestCondition;
            // Anchored at both ends, so only the exact stored name passes; a name that merely
            // starts with these digits, or carries an extra suffix letter, fails.
            isTestCondition = worker.ProcessRegex(parameter1, "^6300$");
            if ((isTestCondition == false))
            {
                // Nothing has been written yet, so a false result leaves the capabilities
                // untouched and a caller can try another candidate.
                return false;
            }
            // Each assignment from here on overwrites any earlier value for its key with a string
            // literal; flags are stored as the text "true" or "false", not as booleans.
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
            capabilities["AcceptsImageSVG"] = "false";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "false";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["AjaxCanManipulateCss"] = "false";
            capabilities["AjaxSupportsGetElementByID"] = "false";
            capabilities["AjaxSupportsInnerHtml"] = "false";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // This profile replaces the browser name too, not only feature flags, so it changes
            // what later code reads as the browser.
            capabilities["Browser"] = "Symbian";
            // Numeric limits are stored as text as well, including the usable screen height and
            // width set at the end.
            capabilities["MaxUrlLength"] = "2048";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["SupportedAudio3gppVersion"] = "1";
            capabilities["SupportedFlashVersion"] = "Lite 2.0";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportedVideo3gppVersion"] = "1";
            capabilities["SupportsAccesskeyAttribute"] = "false";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsCssBackgroundColor"] = "true";
            capabilities["SupportsCssBackgroundImage"] = "false";
            capabilities["SupportsCssBorder"] = "true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "true";
            capabilities["SupportsCssMargin"] = "true";
            capabilities["SupportsCssPadding"] = "true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = "true";
            capabilities["SupportsHtmlRendering"] = "false";
            capabilities["SupportsStandAloneFlash"] = "true";
            capabilities["SupportsSymbolAccessKeys"] = "false";
            capabilities["SupportsWapPush"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            capabilities["UsableScreenPixelsHeight"] = "300";
            capabilities["UsableScreenPixelsWidth"] = "224";
            // True tells the caller that this model branch applied, however many values changed.
            return true;
        }
        
        /// <summary>
        /// Deviceshim_browser_up_major_7_minor_0_manufacturer_nokia_device_6680_seq_2 message
        /// </summary>
        private bool Deviceshim_browser_up_major_7_minor_0_manufacturer_nokia_device_6680_seq_2Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string parameter1 = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // CanBeTrue
            bool isTestCondition;
            // A different exact model string; this branch changes only the two image keys below.
            isTestCondition = worker.ProcessRegex(parameter1, "^6680$");
            if ((isTestCondition == false))
            {
                return false;
            }
            // Every capability not named here keeps whatever earlier matchers set.
            capabilities["AcceptsImageGif"] = "true";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Deviceshim_browser_up_major_7_minor_0_manufacturer_nokia_seq_4 message
        /// </summary>
        private bool Deviceshim_browser_up_major_7_minor_0_manufacturer_nokia_seq_4Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            // Unlike the model checks, this reads the raw device identity rather than a name
            // captured earlier.
            string parameter1 = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // CanBeTrue
            bool isTestCondition;
            // Case-insensitive and anchored at the start: the manufacturer token must open the
            // identity, followed by an alphanumeric DeviceName, an optional hyphen with a numeric
            // DeviceVersion, an optional space and word, then a slash. Example: the token followed
            // by "AB12-3/2.0" gives DeviceName "AB12" and DeviceVersion "3".
            isTestCondition = worker.ProcessRegex(parameter1, "(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)(-(?\'DeviceVersion\'[0-9]+))?(\\s\\w+)?/");
            if ((isTestCondition == false))
            {
                return false;
            }
            // Repeats the same match on the same identity; the ${DeviceName} lookups below expand
            // against the groups this worker captured.
            worker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"]))
                        , "(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)(-(?\'DeviceVersion\'[0-9]+))?(\\s\\w+)?/");
            // The public key and its support twin receive the same captured name; the model
            // matchers compare against the support key.
            capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // The child's result is ignored, so this method returns true once the manufacturer
            // matched, even when the captured name fits no model branch. Only this one model child
            // is tried here.
            Deviceshim_browser_up_major_7_minor_0_manufacturer_nokia_device_n70_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Deviceshim_browser_up_major_7_minor_0_manufacturer_nokia_device_n70_seq_1 message
        /// </summary>
        private bool Deviceshim_browser_up_major_7_minor_0_manufacturer_nokia_device_n70_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            // Depends on the calling extraction, which writes this key just before the call.
            string parameter1 = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // CanBeTrue
            bool isTestCondition;
            // Exact comparison, so a captured name with a trailing variant letter fails this test.
            isTestCondition = worker.ProcessRegex(parameter1, "^N70$");
            if ((isTestCondition == false))
            {
                return false;
            }
            // Overwrites media, image and rendering flags only; browser name, screen size and
            // script-related keys keep their earlier values.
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
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Deviceshim_browser_up_major_7_minor_0_manufacturer_sagem_seq_1 message
        /// </summary>
        private bool Deviceshim_browser_up_major_7_minor_0_manufacturer_sagem_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string parameter1 = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // CanBeTrue
            bool isTestCondition;
            // Unanchored and case-insensitive, so the token may appear anywhere in the identity.
            isTestCondition = worker.ProcessRegex(parameter1, "(?i)SAGEM");
            if ((isTestCondition == false))
            {
                return false;
            }
            // The child needs the token at the very start followed by a hyphen; when it fails
            // nothing is set, yet this method still returns true, so the caller sees a
            // manufacturer match with no model.
            Deviceshim_browser_up_major_7_minor_0_manufacturer_sagem_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Deviceshim_browser_up_major_7_minor_0_manufacturer_sagem_seq_2 message
        /// </summary>
        private bool Deviceshim_browser_up_major_7_minor_0_manufacturer_sagem_seq_2Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string parameter1 = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // CanBeTrue
            bool isTestCondition;
            // Anchored at the start; DeviceName takes letters, digits and hyphens and stops at the
            // first slash because the slash is outside the class. Example: the token followed by
            // "-AB-12/1.0" gives "AB-12".
            isTestCondition = worker.ProcessRegex(parameter1, "(?i)^SAGEM-(?\'DeviceName\'[a-zA-Z0-9\\-]+)/");
            if ((isTestCondition == false))
            {
                return false;
            }
            worker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"]))
                        , "(?i)^SAGEM-(?\'DeviceName\'[a-zA-Z0-9\\-]+)/");
            // No model-level child follows in this branch, so the captured name is its only
            // result.
            capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Deviceshim_browser_up_major_7_minor_0_manufacturer_samsung_seq_1 message
        /// </summary>
        private bool Deviceshim_browser_up_major_7_minor_0_manufacturer_samsung_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string parameter1 = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // CanBeTrue
            bool isTestCondition;
            // The (?i) flag covers every alternative, so the upper-case class in the fourth one
            // also accepts lower case. The ^ anchors only the last alternative, so every other
            // token may appear anywhere. The pattern is one string split across two literals.
            isTestCondition = worker.ProcessRegex(parameter1, "(?i)(SEC-)|(SCH-)|(SGH-)|(\\sSGH[A-Z0-9]+)|(SPH-)|(PLS-)|(SAMSUNG)|(Teleca/Q05A/INT\\))|(^sa" +
                    "m-)");
            if ((isTestCondition == false))
            {
                return false;
            }
            // The extraction child runs after any manufacturer match and its result is discarded;
            // an identity that matched through a different alternative leaves the model unset.
            Deviceshim_browser_up_major_7_minor_0_manufacturer_samsung_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Deviceshim_browser_up_major_7_minor_0_manufacturer_samsung_seq_2 message
        /// </summary>
        private bool Deviceshim_browser_up_major_7_minor_0_manufacturer_samsung_seq_2Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string parameter1 = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // CanBeTrue
            bool isTestCondition;
            // Unanchored: DeviceName is the prefix, a hyphen and the greedy run of letters and
            // digits. The trailing group accepts whitespace, a slash, end of string or almost any
            // other character, so in practice any at least one-character name after the prefix
            // passes. Example: the prefix followed by "-AB12/1.0" captures the prefix plus
            // "-AB12".
            isTestCondition = worker.ProcessRegex(parameter1, "(?i)(?\'DeviceName\'SGH-[a-zA-Z0-9]+)([\\s/]|$|.)");
            if ((isTestCondition == false))
            {
                return false;
            }
            worker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"]))
                        , "(?i)(?\'DeviceName\'SGH-[a-zA-Z0-9]+)([\\s/]|$|.)");
            // The name keeps its prefix, so model matchers that consume it must include the prefix
            // in their exact patterns.
            capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Deviceshim_browser_up_major_7_minor_0_manufacturer_sanyo_seq_1 message
        /// </summary>
        private bool Deviceshim_browser_up_major_7_minor_0_manufacturer_sanyo_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string parameter1 = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // CanBeTrue
            bool isTestCondition;
            // Alternatives are a space then "MM-", an "SCP-" token, the manufacturer name, an
            // opening parenthesis with a word and whitespace, or a browser version token ending in
            // a hyphen, one of two two-letter codes and optional digits. All are case-insensitive
            // and unanchored.
            isTestCondition = worker.ProcessRegex(parameter1, "(?i)((\\sMM-)|(SCP-)|(Sanyo)|\\(MobilePhone\\s|(UP\\.Browser/[\\d\\.]+\\-(ST|SY)\\d" +
                    "*))");
            if ((isTestCondition == false))
            {
                return false;
            }
            // The child requires the manufacturer name, so an identity that passed only through
            // another alternative and lacks the name leaves the model unset while this method
            // still returns true.
            Deviceshim_browser_up_major_7_minor_0_manufacturer_sanyo_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Deviceshim_browser_up_major_7_minor_0_manufacturer_sanyo_seq_2 message
        /// </summary>
        private bool Deviceshim_browser_up_major_7_minor_0_manufacturer_sanyo_seq_2Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string parameter1 = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // CanBeTrue
            bool isTestCondition;
            // The name must be followed by a hyphen, slash or underscore, and the DeviceName run
            // must end at whitespace or a slash. Example: the token followed by "/AB-12 x" gives
            // "AB-12"; if the run reaches the end of the string with no closing space or slash,
            // nothing matches.
            isTestCondition = worker.ProcessRegex(parameter1, "(?i)SANYO[-/_](?\'DeviceName\'[a-zA-Z0-9\\-]+)[\\s/]");
            if ((isTestCondition == false))
            {
                return false;
            }
            worker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"]))
                        , "(?i)SANYO[-/_](?\'DeviceName\'[a-zA-Z0-9\\-]+)[\\s/]");
            capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Deviceshim_browser_up_major_7_minor_0_manufacturer_softbank_seq_1 message
        /// </summary>
        private bool Deviceshim_browser_up_major_7_minor_0_manufacturer_softbank_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string parameter1 = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // CanBeTrue
            bool isTestCondition;
            // A loose, unanchored presence test; the child applies the strict format check.
            isTestCondition = worker.ProcessRegex(parameter1, "(?i)SoftBank");
            if ((isTestCondition == false))
            {
                return false;
            }
            Deviceshim_browser_up_major_7_minor_0_manufacturer_softbank_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Deviceshim_browser_up_major_7_minor_0_manufacturer_softbank_seq_2 message
        /// </summary>
        private bool Deviceshim_browser_up_major_7_minor_0_manufacturer_softbank_seq_2Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string parameter1 = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // CanBeTrue
            bool isTestCondition;
            // The identity must start with the token and "/1.0/", then an alphanumeric DeviceName
            // closed by a slash; any other version number, or a hyphen inside the name, fails.
            // Example: the token followed by "/1.0/AB12/x" gives "AB12".
            isTestCondition = worker.ProcessRegex(parameter1, "(?i)^SoftBank/1\\.0/(?\'DeviceName\'[a-zA-Z0-9]+)/");
            if ((isTestCondition == false))
            {
                return false;
            }
            worker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"]))
                        , "(?i)^SoftBank/1\\.0/(?\'DeviceName\'[a-zA-Z0-9]+)/");
            capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Deviceshim_browser_up_major_7_minor_0_manufacturer_ericsson_seq_1 message
        /// </summary>
        private bool Deviceshim_browser_up_major_7_minor_0_manufacturer_ericsson_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string parameter1 = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // CanBeTrue
            bool isTestCondition;
            // Any identity containing this shorter token passes, including ones that carry the
            // longer combined token the child looks for.
            isTestCondition = worker.ProcessRegex(parameter1, "(?i)Ericsson");
            if ((isTestCondition == false))
            {
                return false;
            }
            // The child re-checks for the longer combined token; when it is absent nothing is
            // written, but this method still returns true.
            Deviceshim_browser_up_major_7_minor_0_manufacturer_sonyericsson_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Deviceshim_browser_up_major_7_minor_0_manufacturer_sonyericsson_seq_1 message
        /// </summary>
        private bool Deviceshim_browser_up_major_7_minor_0_manufacturer_sonyericsson_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string parameter1 = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // CanBeTrue
            bool isTestCondition;
            // Passing here only forwards to the extraction child; this method writes nothing
            // itself.
            isTestCondition = worker.ProcessRegex(parameter1, "(?i)SonyEricsson");
            if ((isTestCondition == false))
            {
                return false;
            }
            Deviceshim_browser_up_major_7_minor_0_manufacturer_sonyericsson_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Deviceshim_browser_up_major_7_minor_0_manufacturer_sonyericsson_seq_2 message
        /// </summary>
        private bool Deviceshim_browser_up_major_7_minor_0_manufacturer_sonyericsson_seq_2Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string parameter1 = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // CanBeTrue
            bool isTestCondition;
            // An optional single whitespace may sit between token and name; DeviceName is
            // alphanumeric and must be closed by a semicolon, slash or whitespace. Example: the
            // token followed by " AB12i;" or by "AB12i/R1" gives "AB12i".
            isTestCondition = worker.ProcessRegex(parameter1, "(?i)SonyEricsson\\s?(?\'DeviceName\'[a-zA-Z0-9]+)[;/\\s]");
            if ((isTestCondition == false))
            {
                return false;
            }
            worker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"]))
                        , "(?i)SonyEricsson\\s?(?\'DeviceName\'[a-zA-Z0-9]+)[;/\\s]");
            // The model matchers below read this support key, so these writes must stay ahead of
            // them.
            capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // The && short-circuits: the second model is tried only when the first returned false,
            // and the third only when both did. Each test is an exact anchored name, so at most
            // one of the three can apply for a given name.
            if (((Deviceshim_browser_up_major_7_minor_0_manufacturer_sonyericsson_device_v630iv_seq_1Process(headers, browserCaps) 
                        == false) 
                        && (Deviceshim_browser_up_major_7_minor_0_manufacturer_sonyericsson_device_w810i_seq_1Process(headers, browserCaps) 
                        == false))) {
                Deviceshim_browser_up_major_7_minor_0_manufacturer_sonyericsson_device_w880i_seq_1Process(headers, browserCaps);
            }
            // True even when none of the listed models matched, because the extraction above
            // already succeeded.
            return true;
        }
        
        /// <summary>
        /// Deviceshim_browser_up_major_7_minor_0_manufacturer_sonyericsson_device_v630iv_seq_1 message
        /// </summary>
        private bool Deviceshim_browser_up_major_7_minor_0_manufacturer_sonyericsson_device_v630iv_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string parameter1 = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // CanBeTrue
            bool isTestCondition;
            // Exact name only; a version of the name without the final letters fails.
            isTestCondition = worker.ProcessRegex(parameter1, "^V630iv$");
            if ((isTestCondition == false))
            {
                return false;
            }
            // This profile and its two siblings write only the GIF acceptance flag and version.
            capabilities["AcceptsImageGif"] = "true";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Deviceshim_browser_up_major_7_minor_0_manufacturer_sonyericsson_device_w810i_seq_1 message
        /// </summary>
        private bool Deviceshim_browser_up_major_7_minor_0_manufacturer_sonyericsson_device_w810i_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string parameter1 = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // CanBeTrue
            bool isTestCondition;
            // Tried only after the previous model test returned false.
            isTestCondition = worker.ProcessRegex(parameter1, "^W810i$");
            if ((isTestCondition == false))
            {
                return false;
            }
            capabilities["AcceptsImageGif"] = "true";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Deviceshim_browser_up_major_7_minor_0_manufacturer_sonyericsson_device_w880i_seq_1 message
        /// </summary>
        private bool Deviceshim_browser_up_major_7_minor_0_manufacturer_sonyericsson_device_w880i_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string parameter1 = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // CanBeTrue
            bool isTestCondition;
            // Reached only when both earlier model tests returned false.
            isTestCondition = worker.ProcessRegex(parameter1, "^W880i$");
            if ((isTestCondition == false))
            {
                return false;
            }
            capabilities["AcceptsImageGif"] = "true";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Deviceshim_browser_up_major_7_minor_0_manufacturer_vodafone_seq_1 message
        /// </summary>
        private bool Deviceshim_browser_up_major_7_minor_0_manufacturer_vodafone_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string parameter1 = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // CanBeTrue
            bool isTestCondition;
            // Case-insensitive and anchored: the token, "/1.0/", an optional zero, then a V must
            // open the identity.
            isTestCondition = worker.ProcessRegex(parameter1, "(?i)^Vodafone/1\\.0/[0]?V");
            if ((isTestCondition == false))
            {
                return false;
            }
            // Re-reads the same identity key; nothing between the two reads writes it.
            parameter1 = ((string)(capabilities["_support_deviceIdentity"]));
            // This pattern has no (?i) flag, so it is case-sensitive, unlike the others here; the
            // excluded token in any other letter case does not trigger the exclusion.
            isTestCondition = worker.ProcessRegex(parameter1, "Nokia");
            if ((isTestCondition == true))
            {
                // Returning false after the first test passed, with nothing written, makes a
                // caller treat this identity as outside this branch.
                return false;
            }
            Deviceshim_browser_up_major_7_minor_0_manufacturer_vodafone_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Deviceshim_browser_up_major_7_minor_0_manufacturer_vodafone_seq_2 message
        /// </summary>
        private bool Deviceshim_browser_up_major_7_minor_0_manufacturer_vodafone_seq_2Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string parameter1 = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // CanBeTrue
            bool isTestCondition;
            // Same prefix as the parent test; DeviceName starts at the V, leaving out the optional
            // zero, and runs through letters and digits to a slash. Example: the token followed by
            // "/1.0/0V12ab/x" gives "V12ab".
            isTestCondition = worker.ProcessRegex(parameter1, "(?i)^Vodafone/1\\.0/[0]?(?\'DeviceName\'V[a-zA-Z0-9]+)/");
            if ((isTestCondition == false))
            {
                return false;
            }
            worker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"]))
                        , "(?i)^Vodafone/1\\.0/[0]?(?\'DeviceName\'V[a-zA-Z0-9]+)/");
            capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Deviceshim_browser_up_major_62_seq_1 message
        /// </summary>
        private bool Deviceshim_browser_up_major_62_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            // The version is held as text, so the comparison below is textual, not numeric.
            string parameter1 = ((string)(capabilities["_support_majorVersion"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // CanBeTrue
            bool isTestCondition;
            // Anchored, so only the exact text "62" passes; "620" or "6" fail.
            isTestCondition = worker.ProcessRegex(parameter1, "^62$");
            if ((isTestCondition == false))
            {
                return false;
            }
            // The child's result is ignored; a matching major version returns true on its own.
            Deviceshim_browser_up_major_62_minor_3_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Deviceshim_browser_up_major_62_minor_3_seq_1 message
        /// </summary>
        private bool Deviceshim_browser_up_major_62_minor_3_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            // Reached only after the major check above, so both versions must hold for the branch
            // to continue.
            string parameter1 = ((string)(capabilities["_support_minorVersion"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // CanBeTrue
            bool isTestCondition;
            // Textual: a minor version stored as "03" would not pass.
            isTestCondition = worker.ProcessRegex(parameter1, "^3$");
            if ((isTestCondition == false))
            {
                return false;
            }
            Deviceshim_browser_up_major_62_minor_3_manufacturer_samsung_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Deviceshim_browser_up_major_62_minor_3_manufacturer_samsung_seq_1 message
        /// </summary>
        private bool Deviceshim_browser_up_major_62_minor_3_manufacturer_samsung_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string parameter1 = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // CanBeTrue
            bool isTestCondition;
            // A separate copy of the manufacturer pattern used in the other version branch;
            // editing one does not change the other.
            isTestCondition = worker.ProcessRegex(parameter1, "(?i)(SEC-)|(SCH-)|(SGH-)|(\\sSGH[A-Z0-9]+)|(SPH-)|(PLS-)|(SAMSUNG)|(Teleca/Q05A/INT\\))|(^sa" +
                    "m-)");
            if ((isTestCondition == false))
            {
                return false;
            }
            // The extraction child runs after any manufacturer match and its result is discarded.
            Deviceshim_browser_up_major_62_minor_3_manufacturer_samsung_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Deviceshim_browser_up_major_62_minor_3_manufacturer_samsung_seq_2 message
        /// </summary>
        private bool Deviceshim_browser_up_major_62_minor_3_manufacturer_samsung_seq_2Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string parameter1 = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // CanBeTrue
            bool isTestCondition;
            isTestCondition = worker.ProcessRegex(parameter1, "(?i)(?\'DeviceName\'SGH-[a-zA-Z0-9]+)([\\s/]|$|.)");
            if ((isTestCondition == false))
            {
                return false;
            }
            // Repeats the match so the worker holds the DeviceName group for the lookups below.
            worker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"]))
                        , "(?i)(?\'DeviceName\'SGH-[a-zA-Z0-9]+)([\\s/]|$|.)");
            capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // The shorter model is tried first. Because the name was captured greedily and is
            // compared exactly, a name with an extra trailing letter fails the first test and
            // falls through to the second.
            if ((Deviceshim_browser_up_major_62_minor_3_manufacturer_samsung_device_sgh_d500_seq_1Process(headers, browserCaps) 
                        == false)) {
                Deviceshim_browser_up_major_62_minor_3_manufacturer_samsung_device_sgh_d500e_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Deviceshim_browser_up_major_62_minor_3_manufacturer_samsung_device_sgh_d500_seq_1 message
        /// </summary>
        private bool Deviceshim_browser_up_major_62_minor_3_manufacturer_samsung_device_sgh_d500_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string parameter1 = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // CanBeTrue
            bool isTestCondition;
            // Exact name, prefix included, so the variant with one extra letter does not pass
            // here.
            isTestCondition = worker.ProcessRegex(parameter1, "^SGH-D500$");
            if ((isTestCondition == false))
            {
                return false;
            }
            // A full media profile: it also sets preferred rendering type and MIME, which the
            // variant profile leaves untouched.
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "false";
            capabilities["AcceptsAudioAmr"] = "false";
            capabilities["AcceptsAudioIMelody"] = "true";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "false";
            capabilities["AcceptsAudioWav"] = "false";
            capabilities["AcceptsImageBmp"] = "false";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "false";
            capabilities["AcceptsVideoMpeg4"] = "false";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            // This profile stores a different GIF version string from its variant sibling, so the
            // two models end up with different values for this key.
            capabilities["SupportedImageGifVersion"] = "gif87a";
            capabilities["SupportsChtmlRendering"] = "false";
            // CSS is turned off here, while other full profiles in this file set it on.
            capabilities["supportsCSS"] = "false";
            capabilities["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Deviceshim_browser_up_major_62_minor_3_manufacturer_samsung_device_sgh_d500e_seq_1 message
        /// </summary>
        private bool Deviceshim_browser_up_major_62_minor_3_manufacturer_samsung_device_sgh_d500e_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string parameter1 = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // CanBeTrue
            bool isTestCondition;
            // Reached only when the shorter exact model test returned false.
            isTestCondition = worker.ProcessRegex(parameter1, "^SGH-D500E$");
            if ((isTestCondition == false))
            {
                return false;
            }
            // Only the GIF keys change; the variant inherits every other value from earlier
            // matchers.
            capabilities["AcceptsImageGif"] = "true";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Deviceshim_browser_semc_seq_1 message
        /// </summary>
        private bool Deviceshim_browser_semc_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            // Reads the browser identity, not the device identity used by the manufacturer tests.
            string parameter1 = ((string)(capabilities["_support_browserIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // CanBeTrue
            bool isTestCondition;
            // Case-insensitive and unanchored; the major and minor versions are digit runs
            // separated by a dot. Example: the token followed by "/4.10.2" gives major "4" and
            // minor "10", and the third part is ignored.
            isTestCondition = worker.ProcessRegex(parameter1, "(?i)SEMC-Browser/(?\'BrowserMajorVersion\'\\d+)\\.(?\'BrowserMinorVersion\'\\d+)");
            if ((isTestCondition == false))
            {
                return false;
            }
            // Re-reads the key and repeats the match so the worker's groups feed the lookups
            // below.
            parameter1 = ((string)(capabilities["_support_browserIdentity"]));
            worker.ProcessRegex(parameter1, "(?i)SEMC-Browser/(?\'BrowserMajorVersion\'\\d+)\\.(?\'BrowserMinorVersion\'\\d+)");
            // The public and support keys receive the same text; the version matchers read the
            // support keys.
            capabilities["majorVersion"] = worker["${BrowserMajorVersion}"];
            capabilities["minorVersion"] = worker["${BrowserMinorVersion}"];
            capabilities["_support_majorVersion"] = worker["${BrowserMajorVersion}"];
            capabilities["_support_minorVersion"] = worker["${BrowserMinorVersion}"];
            // Must follow the writes above, because the child reads the support major version set
            // here.
            Deviceshim_browser_semc_major_4_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Deviceshim_browser_semc_major_4_seq_1 message
        /// </summary>
        private bool Deviceshim_browser_semc_major_4_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string parameter1 = ((string)(capabilities["_support_majorVersion"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // CanBeTrue
            bool isTestCondition;
            // Only the exact text "4" passes; "40" fails.
            isTestCondition = worker.ProcessRegex(parameter1, "^4$");
            if ((isTestCondition == false))
            {
                return false;
            }
            // Evaluated left to right with short-circuit: minor 1, then 2, then 0, stopping at the
            // first that returns true. The minor-1 method returns true on its version match alone,
            // even if none of its manufacturer children apply.
            if ((((Deviceshim_browser_semc_major_4_minor_1_seq_1Process(headers, browserCaps) 
                        == false) 
                        && (Deviceshim_browser_semc_major_4_minor_2_seq_1Process(headers, browserCaps) 
                        == false)) 
                        && (Deviceshim_browser_semc_major_4_minor_0_seq_1Process(headers, browserCaps) 
                        == false))) {
                // Runs only when none of the three minor-version methods returned true.
                Deviceshim_browser_semc_major_4_minor_03_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Deviceshim_browser_semc_major_4_minor_1_seq_1 message
        /// </summary>
        private bool Deviceshim_browser_semc_major_4_minor_1_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string parameter1 = ((string)(capabilities["_support_minorVersion"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // CanBeTrue
            bool isTestCondition;
            // Exact text, so "10" or "01" fail.
            isTestCondition = worker.ProcessRegex(parameter1, "^1$");
            if ((isTestCondition == false))
            {
                return false;
            }
            // Both manufacturer children run regardless of each other's result; if both match, the
            // second's writes win for any key they both set.
            Deviceshim_browser_semc_major_4_minor_1_manufacturer_ericsson_seq_1Process(headers, browserCaps);
            Deviceshim_browser_semc_major_4_minor_1_manufacturer_vodafone_seq_1Process(headers, browserCaps);
            // True once the minor version matched, whatever the children did.
            return true;
        }
        
        /// <summary>
        /// Deviceshim_browser_semc_major_4_minor_1_manufacturer_ericsson_seq_1 message
        /// </summary>
        private bool Deviceshim_browser_semc_major_4_minor_1_manufacturer_ericsson_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string parameter1 = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // CanBeTrue
            bool isTestCondition;
            // The same loose, unanchored token test as in the other version branch.
            isTestCondition = worker.ProcessRegex(parameter1, "(?i)Ericsson");
            if ((isTestCondition == false))
            {
                return false;
            }
            // The child's result is discarded; this method reports true on the token alone.
            Deviceshim_browser_semc_major_4_minor_1_manufacturer_sonyericsson_seq_1Process(headers, browserCaps);
            return true;
        }
    }
}
